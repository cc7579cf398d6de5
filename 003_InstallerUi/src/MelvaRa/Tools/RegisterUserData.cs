/*
 * Holds a set of registration strings, a password, a session counter and three numeric ids, and
 * writes them to an XML file or reads them back from one. Callers fill an instance through one of
 * the constructors or the setters, then call SaveToXml. LoadFromXml rebuilds an instance from such
 * a file through the parameterless constructor and the public setters. No value is validated or
 * checked against another.
 */
#region Using directives
using System;
using System.IO;
using System.Xml.Serialization;

#endregion

namespace MelvaRa.Tools
{
    /// <summary>
    /// The attribute only matters to runtime serializers; the XmlSerializer used below needs a
    /// public parameterless constructor and public read/write properties instead, and this class
    /// provides both.
    /// </summary>
    [Serializable]
    public class RegisterUserData
    {
        #region Private members

        /// <summary>
        /// Backing fields; each property below returns and sets its field unchanged, with no
        /// trimming, null check or range check.
        /// </summary>
        string vorname;
        string nachname;
        string email;
        string firma;
        string strasse;
        string strasseNr;
        string plz;
        string ort;
        string land;
        /// <summary>
        /// Stored independently of land; nothing here keeps the name and the id in step.
        /// </summary>
        int landId;
        string telefon;
        string fax;
        string homepage;
        string passwort;
        int remoteFixSessionCounter;
        int firmenartId;
        int industrieId;
        int firmengroesseId;

        #endregion

        #region Public properties

        /// <summary>
        /// SaveToXml writes every public read/write property as an XML element named after it. If a
        /// property is renamed, the old element in files saved earlier is ignored on load and the
        /// value stays at its default.
        /// </summary>
        public string Vorname
        {
            get { return (this.vorname); }
            set { this.vorname = value; }
        }

        public string Nachname
        {
            get { return (this.nachname); }
            set { this.nachname = value; }
        }

        public string Email
        {
            get { return (this.email); }
            set { this.email = value; }
        }

        public string Homepage
        {
            get { return (this.homepage); }
            set { this.homepage = value; }
        }

        public string Firma
        {
            get { return (this.firma); }
            set { this.firma = value; }
        }

        public string Strasse
        {
            get { return (this.strasse); }
            set { this.strasse = value; }
        }

        public string StrasseNr
        {
            get { return (this.strasseNr); }
            set { this.strasseNr = value; }
        }

        public string Plz
        {
            get { return (this.plz); }
            set { this.plz = value; }
        }

        public string Ort
        {
            get { return (this.ort); }
            set { this.ort = value; }
        }

        public string Land
        {
            get { return (this.land); }
            set { this.land = value; }
        }

        public int LandId
        {
            get { return (this.landId); }
            set { this.landId = value; }
        }

        public string Telefon
        {
            get { return (this.telefon); }
            set { this.telefon = value; }
        }

        public string Fax
        {
            get { return (this.fax); }
            set { this.fax = value; }
        }

        public string Passwort
        {
            get { return (this.passwort); }
            set { this.passwort = value; }
        }

        public int RemoteFixSessionCounter
        {
            get { return (this.remoteFixSessionCounter); }
            set { this.remoteFixSessionCounter = value; }
        }
            
        /// <summary>
        /// These three ids stay 0 unless they are set by the longest constructor, by a setter or by
        /// the XML being loaded.
        /// </summary>
        public int FirmenartId
        {
            get { return firmenartId; }
            set { this.firmenartId = value; }
        }

        public int IndustrieId
        {
            get { return industrieId; }
            set { this.industrieId = value; }
        }

        public int FirmengroesseId
        {
            get { return firmengroesseId; }
            set { this.firmengroesseId = value; }
        }

        #endregion
        
        /// <summary>
        /// Konstruktor für folgende Prozesse:
        /// - für alle Operationen, bei denen alle Parameter vorliegen und der Kunde angelegt wird
        /// </summary>
        public RegisterUserData(string vorname, string nachname, string email, string firma, string strasse,
            string strassenr, string plz, string ort, string land, int landId, string telefon, string fax, string homepage,
            string passwort, int remoteFixSessionCounter, int firmenartId,
            int industrieId, int firmengroesseId)
            : this(vorname, nachname, email, firma, strasse, strassenr, plz, ort, land, landId, telefon, fax, homepage,
            passwort, remoteFixSessionCounter)
        {
            // The chained constructor has already set these three to 0; these assignments
            // overwrite them with the given values.
            FirmenartId = firmenartId;
            IndustrieId = industrieId;
            FirmengroesseId = firmengroesseId;
        }

        /// <summary>
        /// Konstruktor für folgende Prozesse:
        /// - für alle Operationen, bei denen alle Parameter vorliegen und der Kunde angelegt wird
        /// </summary>
        public RegisterUserData(string vorname, string nachname, string email, string firma, string strasse,
            string strassenr, string plz, string ort, string land, int landId, string telefon, string fax, string homepage,
            string passwort, int remoteFixSessionCounter)
        {
            this.Vorname = vorname;
            this.Nachname = nachname;
            this.Email = email;
            this.Firma = firma;
            this.Strasse = strasse;
            this.StrasseNr = strassenr;
            this.Plz = plz;
            this.Ort = ort;
            this.Land = land;
            this.LandId = landId;
            this.Telefon = telefon;
            this.Fax = fax;
            this.Homepage = homepage;
            this.Passwort = passwort;
            this.RemoteFixSessionCounter = remoteFixSessionCounter;
            // Ids not passed to this overload default to 0, the same value as the int field
            // default.
            this.FirmenartId = 0;
            this.IndustrieId = 0;
            this.FirmengroesseId = 0;
        }

        /// <summary>
        /// Konstruktor für folgende Prozesse:
        /// - für alle Operationen, bei denen keine Parameter gegeben sind
        /// </summary>
        public RegisterUserData()
        {
            // Strings start empty instead of null. XmlSerializer calls this constructor on load,
            // so an element missing from the file leaves its property as an empty string, not
            // null.
            this.Vorname = "";
            this.Nachname = "";
            this.Email = "";
            this.Firma = "";
            this.Strasse = "";
            this.Plz = "";
            this.Ort = "";
            this.Land = "";
            this.LandId = 0;
            this.Telefon = "";
            this.Fax = "";
            this.Homepage = "";
            this.StrasseNr = "";
            this.Passwort = "";
            this.RemoteFixSessionCounter = 0;
            this.FirmenartId = 0;
            this.IndustrieId = 0;
            this.FirmengroesseId = 0;
        }

        public void SaveToXml(string filename)
        {
            XmlSerializer xs = new XmlSerializer(typeof(RegisterUserData));
            // Creates or overwrites the file; if the StreamWriter constructor throws, no writer
            // exists and the finally block is never entered.
            TextWriter outs = new StreamWriter(filename);
            try
            {
                xs.Serialize(outs, this);
            }
            finally
            {
                // Closing in finally flushes and releases the file handle whether or not Serialize
                // throws, so the file is not left open.
                outs.Close();
            }
        }

        public static RegisterUserData LoadFromXml(string filename)
        {
            XmlSerializer xs = new XmlSerializer(typeof(RegisterUserData));
            // StreamReader throws if the file is missing, before the try block starts.
            TextReader inStream = new StreamReader(filename);
            try
            {
                // Deserialize throws InvalidOperationException for XML that does not match this
                // type; the reader is still closed by the finally block.
                return ((RegisterUserData)xs.Deserialize(inStream));
            }
            finally
            {
                inStream.Close();
            }
        }
    }
}
