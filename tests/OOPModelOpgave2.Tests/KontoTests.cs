/*
 * Tests an account class two ways: by running the program's entry point and comparing the captured
 * console lines, and by calling deposits, withdrawals and setters directly. Amounts such as 0.25
 * and 0.75 are exact in binary, so exact double equality holds.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace OOPModelOpgave2
{
    public class KontoTests
    {
        [Fact]
        public void ProgrammetUdskriverKontiOgVenterPaaEnter()
        {
            var ud = new StringWriter();
            // Invariant culture makes decimals print with a dot, as in 25.25.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // With empty input, a read for Enter returns at once instead of blocking.
            Console.SetIn(new StringReader(""));
            Console.SetOut(ud);

            // The entry point is static, so the target is null, and it gets an empty args array.
            typeof(Konto).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Equal(new[] {
                "Kontonr: 0 Saldo: 0",
                "Kontonr: 1 Saldo: 0",
                "Kontonr: 0 Saldo: 25.25",
                "Kontonr: 0 Saldo: 526.75" },
                ud.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void IndsaetOgHaevFlytterSaldoenOgsaaUnderNul()
        {
            Konto k = new Konto(7, 100, 20081001);
            k.indsaet(20081002, 50.5);
            Assert.Equal(150.5, k.getSaldo());
            k.indsaet(20081003, 25.25);
            Assert.Equal(175.75, k.getSaldo());
            k.haev(20081004, 80);
            Assert.Equal(95.75, k.getSaldo());
            // Withdrawing 200 from 95.75 gives -104.25, so a withdrawal is expected to go through
            // below zero.
            k.haev(20081005, 200);
            Assert.Equal(-104.25, k.getSaldo());
            for (int i = 0; i < 100; i++) k.indsaet(20081006, 2);
            for (int i = 0; i < 100; i++) k.haev(20081007, 1);
            // The loops add 100 times 2 and remove 100 times 1, a net 100, which lifts -104.25 to
            // -4.25.
            Assert.Equal(-4.25, k.getSaldo());
        }

        [Fact]
        public void NytKontonrOgPrimoSaldoBeholderTransaktionerne()
        {
            Konto k = new Konto(1, 100, 20081001);
            k.indsaet(20081002, 40);
            k.haev(20081003, 15);

            k.setKontonr(42);
            k.setPrimoSaldo(10);

            Assert.Equal(42, k.getKontonr());
            // 35 is the new primo of 10 plus 40 minus 15, so the balance is expected to come from
            // the primo and the kept transactions.
            Assert.Equal(35, k.getSaldo());
        }
    }
}
