/*
 * Declares the WCF service contract that clients see under the Name IBuchungsService rather than
 * the C# interface name, so renaming the interface leaves the wire contract unchanged. Each of the
 * eight operations takes one request message class and returns one response message class from
 * ServiceMessages.
 */
using System.ServiceModel;

using WWWings_GO;


namespace IxroVan
{
    /// <summary>
    /// Normal service interface.
    /// </summary>
    [ServiceContract(Namespace="http://www.world-wide-wings.example/Services", Name="IBuchungsService")]
    public interface IBuchungsservice
    {
        [OperationContract]
        GetFlugAntwort GetFlug(GetFlugAnfrage Anfrage);

        [OperationContract]
        GetFluegeAntwort GetFluege(GetFluegeAnfrage Anfrage);

        [OperationContract]
        GetFlughaefenAntwort GetFlughaefen(GetFlughaefenAnfrage Anfrage);

        [OperationContract]
        GetPassagierAntwort GetPassagier(GetPassagierAnfrage Anfrage);

        [OperationContract]
        GetPassagiereAntwort GetPassagiere(GetPassagiereAnfrage Anfrage);

        [OperationContract]
        SavePassagierSetAntwort SavePassagierSet(SavePassagierSetAnfrage Anfrage);

        [OperationContract]
        CreateBuchungAntwort CreateBuchung(CreateBuchungAnfrage Anfrage);

        /// <summary>
        /// This is the only operation whose response carries a Stream body, which is the form WCF
        /// can send with streamed transfer.
        /// </summary>
        [OperationContract]
        GetFotoAntwort GetFoto(GetFotoAnfrage Anfrage);
    }
}
