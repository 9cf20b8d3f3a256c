/*
 * Holds process-wide settings in six static properties, each a plain getter and setter over its
 * own backing field. The static constructor fills in defaults once, on first use of the class, and
 * every reader and writer shares the same values.
 */
using System.Windows.Forms;

namespace hurra
{
    class HurraBeallitasok
    {
        private static int myLeosztásokSzáma;
        public static int LeosztásokSzáma
        {
            get { return HurraBeallitasok.myLeosztásokSzáma; }
            set { HurraBeallitasok.myLeosztásokSzáma = value; }
        }


        private static int mySebesség;
        public static int Sebesség
        {
            get { return HurraBeallitasok.mySebesség; }
            set { HurraBeallitasok.mySebesség = value; }
        }


        private static int myGyorsulás;
        public static int Gyorsulás
        {
            get { return HurraBeallitasok.myGyorsulás; }
            set { HurraBeallitasok.myGyorsulás = value; }
        }


        private static int myLassulás;
        public static int Lassulás
        {
            get { return HurraBeallitasok.myLassulás; }
            set { HurraBeallitasok.myLassulás = value; }
        }


        private static bool myHangokHasználata;
        public static bool HangokHasználata
        {
            get { return HurraBeallitasok.myHangokHasználata; }
            set { HurraBeallitasok.myHangokHasználata = value; }
        }


        private static int myAblakMérete;
        public static int AblakMérete
        {
            get { return HurraBeallitasok.myAblakMérete; }
            set { HurraBeallitasok.myAblakMérete = value; }
        }

        /// <summary>
        /// Runs once, before the first access to any member. Defaults are assigned before a
        /// FormHurraBeallítasok is created and disposed, so any values that form's constructor
        /// writes through these setters replace them.
        /// </summary>
        static HurraBeallitasok()
        {
            HurraBeallitasok.myLeosztásokSzáma = 30;
            HurraBeallitasok.mySebesség = 5;
            HurraBeallitasok.myGyorsulás = 10;
            HurraBeallitasok.myLassulás = 20;
            HurraBeallitasok.myHangokHasználata = true;
            HurraBeallitasok.myAblakMérete = 95;

            FormHurraBeallítasok f = new FormHurraBeallítasok();
            f.Dispose();
        }
    }
}
