/*
 * Defines the SOAP message shapes exchanged by IBuchungsservice: each operation has one Anfrage
 * class read from the incoming message and one Antwort class written back. Every class is a WCF
 * message contract, so the class itself is the whole message body. Each member marked
 * MessageBodyMember becomes one body element, and unmarked members such as the private backing
 * fields are not sent. The entity types Flug and Passagier come from WWWings_GO and travel inside
 * these bodies.
 */
using System.IO;
using System.ServiceModel;
using System.Collections.Generic;
using WWWings_GO;


namespace IxroVan
{
    [MessageContract]
    public class GetFlugAnfrage
    {
        /// <summary>
        /// The number travels as a public field; MessageBodyMember works on fields as well as
        /// properties, so this serializes like the property-based members below.
        /// </summary>
        [MessageBodyMember]
        public int FlugNummer;
    }
    
    [MessageContract]
    public class GetFlugAntwort
    {
        private Flug _flug;

        /// <summary>
        /// The attribute sits on the property rather than on _flug, so the wire element is named
        /// Flug and reads and writes go through this accessor.
        /// </summary>
        [MessageBodyMember]
        public Flug Flug
        {
            get { return _flug; }
            set { _flug = value; }
        }
    }

    [MessageContract]
    public class GetFluegeAnfrage
    {
        private string _abflugort;
        private string _zielort;

        [MessageBodyMember]
        public string Abflugort
        {
            get { return _abflugort; }
            set { _abflugort = value; }
        }

        [MessageBodyMember]
        public string Zielort
        {
            get { return _zielort; }
            set { _zielort = value; }
        }
    }

    [MessageContract]
    public class GetFluegeAntwort
    {
        private List<Flug> _fluege;

        [MessageBodyMember]
        public List<Flug> Fluege
        {
            get { return _fluege; }
            set { _fluege = value; }
        }
    }

    /// <summary>
    /// Has no members but is still needed: WCF does not let an operation mix message contracts with
    /// plain parameters, so an operation without inputs must still take a message contract type.
    /// </summary>
    [MessageContract]
    public class GetFlughaefenAnfrage
    {

    }

    [MessageContract]
    public class GetFlughaefenAntwort
    {
        private List<string> _flughaefenNamen;

        [MessageBodyMember]
        public List<string> FlughaefenNamen
        {
            get { return _flughaefenNamen; }
            set { _flughaefenNamen = value; }
        }
    }

    [MessageContract]
    public class GetPassagierAnfrage
    {
        private int _passagierNummer;

        [MessageBodyMember]
        public int PassagierNummer
        {
            get { return _passagierNummer; }
            set { _passagierNummer = value; }
        }
    }

    [MessageContract]
    public class GetPassagierAntwort
    {
        private Passagier _passagier;

        [MessageBodyMember]
        public Passagier Passagier
        {
            get { return _passagier; }
            set { _passagier = value; }
        }
    }

    [MessageContract]
    public class GetPassagiereAnfrage
    {
        private string _namensbestandteil;

        [MessageBodyMember]
        public string Namensbestandteil
        {
            get { return _namensbestandteil; }
            set { _namensbestandteil = value; }
        }
    }

    [MessageContract]
    public class GetPassagiereAntwort
    {
        private List<Passagier> _passagiere;

        [MessageBodyMember]
        public List<Passagier> Passagiere
        {
            get { return _passagiere; }
            set { _passagiere = value; }
        }
    }


    [MessageContract]
    public class SavePassagierSetAnfrage
    {
        private List<Passagier> _passagierSet;

        [MessageBodyMember]
        public List<Passagier> PassagierSet
        {
            get { return _passagierSet; }
            set { _passagierSet = value; }
        }
    }

    [MessageContract]
    public class SavePassagierSetAntwort
    {
        private List<Passagier> _neuePassagiere;
        private string _statistik;


        [MessageBodyMember]
        public List<Passagier> NeuePassagiere
        {
            get { return _neuePassagiere; }
            set { _neuePassagiere = value; }
        }


        [MessageBodyMember]
        public string Statistik
        {
            get { return _statistik; }
            set { _statistik = value; }
        }
    }

    [MessageContract]
    public class CreateBuchungAnfrage
    {
        /// <summary>
        /// An int that is never set stays 0, so a request built without FlugID or PassagierID still
        /// carries 0 for it rather than failing here.
        /// </summary>
        private int _flugID;
        private int _passagierID;

        [MessageBodyMember]
        public int FlugID
        {
            get { return _flugID; }
            set { _flugID = value; }
        }

        [MessageBodyMember]
        public int PassagierID
        {
            get { return _passagierID; }
            set { _passagierID = value; }
        }
    }

    [MessageContract]
    public class CreateBuchungAntwort
    {
        private string _status;

        [MessageBodyMember]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    [MessageContract]
    public class GetFotoAnfrage
    {
        private string _ort;

        [MessageBodyMember]
        public string Ort
        {
            get { return _ort; }
            set { _ort = value; }
        }
    }

    [MessageContract]
    public class GetFotoAntwort
    {
        private Stream _foto;

        /// <summary>
        /// For WCF streamed transfer, a Stream body member must be the only body member of its
        /// message, so adding another MessageBodyMember here would break streaming; any extra data
        /// would have to go into a MessageHeader instead.
        /// </summary>
        [MessageBodyMember]
        public Stream Foto
        {
            get { return _foto; }
            set { _foto = value; }
        }
    }
}
