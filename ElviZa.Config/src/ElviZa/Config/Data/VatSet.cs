using System;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Diese Klasse beschreibt die Mehrwertsteuer-Daten.
    /// </summary>
    public class VatSet : IComparable<VatSet>
    {
        #region Member

        private int _ID; // Identifier
        private string _Description; // Beschreibung
        private double _VatPercent; // Mehrwertsteuer-Prozentsatz

        /// <summary>
        /// Initialisiert die Klasse
        /// </summary>
        public VatSet()
        {
        }

        /// <summary>
        /// Initialisiert die Klasse
        /// </summary>
        /// <param name="x_ID">ID</param>
        /// <param name="x_VatPercent">Mehrwertsteuer-Prozentsatz</param>
        public VatSet(int x_ID, double x_VatPercent)
        {
            ID = x_ID;
            VatPercent = x_VatPercent;
        }

        /// <summary>
        /// Initialisiert die Klasse
        /// </summary>
        /// <param name="x_ID">ID</param>
        /// <param name="x_VatPercent">Mehrwertsteuer-Prozentsatz</param>
        /// <param name="x_Description">Beschreibung</param>
        public VatSet(int x_ID, double x_VatPercent, string x_Description)
        {
            ID = x_ID;
            VatPercent = x_VatPercent;
            Description = x_Description;
        }

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public double VatPercent
        {
            get
            {
                return _VatPercent;
            }
            set
            {
                _VatPercent = value;
            }
        }

        /// <summary>
        /// Liefert den Mehrwertsteuer-Prozentsatz, zzgl. der lesbaren Description
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Description is appended only for a non-zero rate; the zero check compares against
            // zero formatted the same way in the current culture. Example: 19
            // with "Standard" gives "19,00 - Standard" in German.
            return _VatPercent.ToString("N2") + (!string.IsNullOrEmpty(_Description) && _VatPercent.ToString("N2") != (0.0).ToString("N2") ? " - " + _Description : string.Empty);
        }

        #endregion

        #region IComparable<VatSet> Members

        /// <summary>
        /// Orders by percentage only; other must not be null, and equal rates with different IDs
        /// compare as equal.
        /// </summary>
        public int CompareTo(VatSet other)
        {
            return this.VatPercent.CompareTo(other.VatPercent);
        }

        #endregion
    }
}
