namespace WWWings_SLDienstproxies.WWWingsServer {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.world-wide-wings.example/Services", ConfigurationName="WWWingsServer.IBuchungsService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IBuchungsService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetFlug", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetFlugResponse")]
        System.IAsyncResult BeginGetFlug(GetFlugAnfrage request, System.AsyncCallback callback, object asyncState);

        GetFlugAntwort EndGetFlug(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetFluege", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetFluegeResponse")]
        System.IAsyncResult BeginGetFluege(GetFluegeAnfrage request, System.AsyncCallback callback, object asyncState);

        GetFluegeAntwort EndGetFluege(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetFlughaefen", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetFlughaefenResponse")]
        System.IAsyncResult BeginGetFlughaefen(GetFlughaefenAnfrage request, System.AsyncCallback callback, object asyncState);

        GetFlughaefenAntwort EndGetFlughaefen(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetPassagier", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetPassagierResponse")]
        System.IAsyncResult BeginGetPassagier(GetPassagierAnfrage request, System.AsyncCallback callback, object asyncState);

        GetPassagierAntwort EndGetPassagier(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetPassagiere", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetPassagiereResponse")]
        System.IAsyncResult BeginGetPassagiere(GetPassagiereAnfrage request, System.AsyncCallback callback, object asyncState);

        GetPassagiereAntwort EndGetPassagiere(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/SavePassagierSet", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/SavePassagierSetResponse")]
        System.IAsyncResult BeginSavePassagierSet(SavePassagierSetAnfrage request, System.AsyncCallback callback, object asyncState);

        SavePassagierSetAntwort EndSavePassagierSet(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/CreateBuchung", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/CreateBuchungResponse")]
        System.IAsyncResult BeginCreateBuchung(CreateBuchungAnfrage request, System.AsyncCallback callback, object asyncState);

        CreateBuchungAntwort EndCreateBuchung(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.world-wide-wings.example/Services/IBuchungsService/GetFoto", ReplyAction="http://www.world-wide-wings.example/Services/IBuchungsService/GetFotoResponse")]
        System.IAsyncResult BeginGetFoto(GetFotoAnfrage request, System.AsyncCallback callback, object asyncState);

        GetFotoAntwort EndGetFoto(System.IAsyncResult result);
    }
}
