/*
 * Holds one user's registration details as settable properties and reads them back from an XML
 * file. The full constructor sets contact, address, password and session-counter values but zeroes
 * the three company classification ids. The parameterless one starts every string at empty and
 * every number at zero. LoadFromXml lets XmlSerializer fill a new instance from the file.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MelvaRa.Info
{
    [Serializable]
    public class RegisterUserData
    {
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Email { get; set; }
        public string Firma { get; set; }
        public string Strasse { get; set; }
        public string StrasseNr { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public int LandId { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Homepage { get; set; }
        public string Passwort { get; set; }
        public int RemoteFixSessionCounter { get; set; }
        public int FirmenartId { get; set; }
        public int IndustrieId { get; set; }
        public int FirmengroesseId { get; set; }

        /// <summary>
        /// FirmenartId, IndustrieId and FirmengroesseId are not parameters here, so they can only
        /// be given values afterwards through their setters.
        /// </summary>
        public RegisterUserData(string vorname, string nachname, string email, string firma, string strasse, string strassenr, string plz, string ort, string land, int landId,
            string telefon, string fax, string homepage, string passwort, int remoteFixSessionCounter)
        {
            Vorname = vorname;
            Nachname = nachname;
            Email = email;
            Firma = firma;
            Strasse = strasse;
            StrasseNr = strassenr;
            Plz = plz;
            Ort = ort;
            Land = land;
            LandId = landId;
            Telefon = telefon;
            Fax = fax;
            Homepage = homepage;
            Passwort = passwort;
            RemoteFixSessionCounter = remoteFixSessionCounter;
            FirmenartId = 0;
            IndustrieId = 0;
            FirmengroesseId = 0;
        }

        /// <summary>
        /// XmlSerializer needs this constructor; elements absent from the file leave these empty
        /// strings and zeros instead of nulls.
        /// </summary>
        public RegisterUserData()
        {
            Vorname = "";
            Nachname = "";
            Email = "";
            Firma = "";
            Strasse = "";
            Plz = "";
            Ort = "";
            Land = "";
            LandId = 0;
            Telefon = "";
            Fax = "";
            Homepage = "";
            StrasseNr = "";
            Passwort = "";
            RemoteFixSessionCounter = 0;
            FirmenartId = 0;
            IndustrieId = 0;
            FirmengroesseId = 0;
        }

        public static RegisterUserData LoadFromXml(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(RegisterUserData));
            // A missing or unreadable file throws here, before the try, so there is no reader to
            // close.
            TextReader reader = new StreamReader(filename);
            try
            {
                // A document containing a DTD makes reading throw XmlException, and with a null
                // resolver no external resources are fetched.
                XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                // Throws InvalidOperationException when the XML does not match this type's shape.
                return (RegisterUserData)serializer.Deserialize(xmlReader);
            }
            finally
            {
                // Runs even when deserialization throws, so the file handle is released on failure
                // too.
                reader.Close();
            }
        }
    }
}
