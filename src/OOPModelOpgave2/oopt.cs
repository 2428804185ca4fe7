/*
 * Models a bank account as an opening balance plus a growable list of dated transactions, and runs
 * a small console demo. Deposits and withdrawals each append a Transaktion, with withdrawals
 * stored as negative amounts. getSaldo adds every recorded amount to the opening balance instead
 * of keeping a running total. Main builds two accounts, records entries on one and prints number
 * and balance after each change.
 */
using System;

namespace OOPModelOpgave2
{
    class Transaktion
    {
        private long dato;
        private string tekst;
        private double beloeb;

        // default konstruktør
        public Transaktion()
        {
            dato = 0; tekst = ""; beloeb = 0;
        }

        // konstruktør med 3 parametre
        public Transaktion(long dato, string tekst, double beloeb)
        {
            this.dato = dato;
            this.tekst = tekst;
            this.beloeb = beloeb;
        }

        // metoder
        public long getDato()
        {
            return dato;
        }

        public string getTekst()
        {
            return tekst;
        }

        public double getBeloeb()
        {
            return beloeb;
        }

    }

    class Konto
    {
        private int kontonr;
        private double primoSaldo;
        private long dato;
        private int antalTransaktioner;
        /// <summary>
        /// Starts with 100 slots. Only the first antalTransaktioner entries are filled and the rest
        /// stay null.
        /// </summary>
        private Transaktion[] transaktioner = new Transaktion[100];


        // default konstruktør
        public Konto()
        {
            kontonr = 0; primoSaldo = 0; dato = 0; antalTransaktioner = 0;
        }

        // konstruktør med tre parametre
        public Konto(int kontonr, double primoSaldo, long dato)
        {
            this.kontonr = kontonr;
            this.primoSaldo = primoSaldo;
            this.dato = dato;
            this.antalTransaktioner = 0;
        }

        // metoder til at sætte og hente variable
        public void setKontonr(int kontonr)
        {
            this.kontonr = kontonr;
        }

        public int getKontonr()
        {
            return kontonr;
        }
        public void setPrimoSaldo(double primoSaldo)
        {
            this.primoSaldo = primoSaldo;
        }

        public double getPrimoSaldo()
        {
            return primoSaldo;
        }

        public void indsaet(long dato, double beloeb )
        {
            // When the array is full its capacity doubles, so the 101st entry grows it from 100 to
            // 200 slots before being written at index 100.
            if (antalTransaktioner == transaktioner.Length) Array.Resize(ref transaktioner, transaktioner.Length * 2);
            transaktioner[antalTransaktioner++] = new Transaktion(dato, "Indsat", beloeb);
        }

        public void haev(long dato, double beloeb)
        {
            if (antalTransaktioner == transaktioner.Length) Array.Resize(ref transaktioner, transaktioner.Length * 2);
            // The amount is negated so getSaldo can simply add every entry: haev(d, 50) records
            // -50.
            transaktioner[antalTransaktioner++] = new Transaktion(dato, "Hævet", beloeb*-1);
        }

       

        public double getSaldo()
        {
            double sum = primoSaldo;
            // Stopping at the count keeps the loop from reading the unfilled null slots.
            for (int i = 0; i < antalTransaktioner; i++)
            {
                sum = sum + transaktioner[i].getBeloeb();
            }
            return sum;
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
          Konto k1 = new Konto();
          Konto k2 = new Konto(1,0,20081001);
          Console.WriteLine("Kontonr: {0} Saldo: {1}", k1.getKontonr(), k1.getSaldo());
          Console.WriteLine("Kontonr: {0} Saldo: {1}", k2.getKontonr(), k2.getSaldo());

          k1.indsaet(20081031, 75.25);
          k1.haev(20081103, 50);
          // Traced: 0 + 75.25 - 50 prints a balance of 25.25.
          Console.WriteLine("Kontonr: {0} Saldo: {1}", k1.getKontonr(), k1.getSaldo());

          k1.indsaet(20081104, 501.5);
          // Traced: 25.25 + 501.5 prints a balance of 526.75.
          Console.WriteLine("Kontonr: {0} Saldo: {1}", k1.getKontonr(), k1.getSaldo());

          // Waits for Enter so the printed output stays visible.
          Console.ReadLine();
        }
    }

}
