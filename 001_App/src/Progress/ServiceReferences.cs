using System.Runtime.Serialization;
using System.ServiceModel;

namespace MelvaRa.ServiceReferenceLiveUpdateInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceLiveUpdateInfo.IServiceUserInfo")]
    internal interface IServiceUserInfo
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceUserInfo/AddLiveUpdate", ReplyAction="http://tempuri.org/IServiceUserInfo/AddLiveUpdateResponse")]
        bool AddLiveUpdate(UserInfo userInfo);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UserInfo", Namespace = "http://schemas.datacontract.org/2004/07/")]
    internal partial class UserInfo
    {
        [DataMember] public int AnzahlAufrufe { get; set; }
        [DataMember] public int AufloesungX { get; set; }
        [DataMember] public int AufloesungY { get; set; }
        [DataMember] public string Build { get; set; }
        [DataMember] public int Dpi { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public int Farbtiefe { get; set; }
        [DataMember] public string Guid { get; set; }
        [DataMember] public string ModulIds { get; set; }
        [DataMember] public string NameComputer { get; set; }
        [DataMember] public string NameUser { get; set; }
        [DataMember] public string Speicher { get; set; }
        [DataMember] public string WindowsVer { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class ServiceUserInfoClient : ClientBase<IServiceUserInfo>, IServiceUserInfo
    {
        public ServiceUserInfoClient()
            : base(new BasicHttpBinding(), new EndpointAddress(MelvaRa.Properties.Settings.Default.ServiceUserInfoUrl))
        {
        }

        public bool AddLiveUpdate(UserInfo userInfo)
        {
            return base.Channel.AddLiveUpdate(userInfo);
        }
    }
}

namespace MelvaRa.ServiceReferenceRegister
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceRegister.ServiceRegisterDataSoap")]
    internal interface ServiceRegisterDataSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterUserDranoto", ReplyAction="*")]
        RegisterUserDranotoResponse RegisterUserDranoto2(RegisterUserDranotoRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterUserRebarfix", ReplyAction="*")]
        RegisterUserRebarfixResponse RegisterUserRebarfix2(RegisterUserRebarfixRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterUserPDA", ReplyAction="*")]
        RegisterUserPDAResponse RegisterUserPDA2(RegisterUserPDARequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterUserMelvaRa", ReplyAction="*")]
        RegisterUserMelvaRaResponse RegisterUserMelvaRa2(RegisterUserMelvaRaRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserMelvaRa", ReplyAction="*")]
        UpdateUserMelvaRaResponse UpdateUserMelvaRa2(UpdateUserMelvaRaRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterUserSolmelix", ReplyAction="*")]
        RegisterUserSolmelixResponse RegisterUserSolmelix2(RegisterUserSolmelixRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "RegisterUserData", Namespace = "http://tempuri.org/")]
    internal partial class RegisterUserData
    {
        [DataMember(Order = 0)] public string Vorname { get; set; }
        [DataMember(Order = 1)] public string Nachname { get; set; }
        [DataMember(Order = 2)] public string Email { get; set; }
        [DataMember(Order = 3)] public string Homepage { get; set; }
        [DataMember(Order = 4)] public string Firma { get; set; }
        [DataMember(Order = 5)] public string Strasse { get; set; }
        [DataMember(Order = 6)] public string StrasseNr { get; set; }
        [DataMember(Order = 7)] public string Plz { get; set; }
        [DataMember(Order = 8)] public string Ort { get; set; }
        [DataMember(Order = 9)] public string Land { get; set; }
        [DataMember(Order = 10)] public int LandId { get; set; }
        [DataMember(Order = 11)] public string Telefon { get; set; }
        [DataMember(Order = 12)] public string Fax { get; set; }
        [DataMember(Order = 13)] public int FirmenartId { get; set; }
        [DataMember(Order = 14)] public int IndustrieId { get; set; }
        [DataMember(Order = 15)] public int FirmengroesseId { get; set; }
    }

    // Message contracts of the operations: the two user calls carry the user's data and two values;
    // the others are named by the service contract alone.
    [MessageContract(WrapperName = "RegisterUserMelvaRa", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserMelvaRaRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public RegisterUserData userData;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string firstValue;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string secondValue;
    }

    [MessageContract(WrapperName = "UpdateUserMelvaRa", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class UpdateUserMelvaRaRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public RegisterUserData userData;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string firstValue;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string secondValue;
    }

    [MessageContract(WrapperName = "RegisterUserMelvaRaResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserMelvaRaResponse { }

    [MessageContract(WrapperName = "UpdateUserMelvaRaResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class UpdateUserMelvaRaResponse { }

    [MessageContract(WrapperName = "RegisterUserDranoto", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserDranotoRequest { }

    [MessageContract(WrapperName = "RegisterUserDranotoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserDranotoResponse { }

    [MessageContract(WrapperName = "RegisterUserRebarfix", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserRebarfixRequest { }

    [MessageContract(WrapperName = "RegisterUserRebarfixResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserRebarfixResponse { }

    [MessageContract(WrapperName = "RegisterUserPDA", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserPDARequest { }

    [MessageContract(WrapperName = "RegisterUserPDAResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserPDAResponse { }

    [MessageContract(WrapperName = "RegisterUserSolmelix", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserSolmelixRequest { }

    [MessageContract(WrapperName = "RegisterUserSolmelixResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal partial class RegisterUserSolmelixResponse { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class ServiceRegisterDataSoapClient : ClientBase<ServiceRegisterDataSoap>, ServiceRegisterDataSoap
    {
        public ServiceRegisterDataSoapClient()
            : base(new BasicHttpBinding(), new EndpointAddress(MelvaRa.Properties.Settings.Default.ServiceRegisterDataUrl))
        {
        }

        RegisterUserDranotoResponse ServiceRegisterDataSoap.RegisterUserDranoto2(RegisterUserDranotoRequest request) => base.Channel.RegisterUserDranoto2(request);

        RegisterUserRebarfixResponse ServiceRegisterDataSoap.RegisterUserRebarfix2(RegisterUserRebarfixRequest request) => base.Channel.RegisterUserRebarfix2(request);

        RegisterUserPDAResponse ServiceRegisterDataSoap.RegisterUserPDA2(RegisterUserPDARequest request) => base.Channel.RegisterUserPDA2(request);

        RegisterUserMelvaRaResponse ServiceRegisterDataSoap.RegisterUserMelvaRa2(RegisterUserMelvaRaRequest request) => base.Channel.RegisterUserMelvaRa2(request);

        UpdateUserMelvaRaResponse ServiceRegisterDataSoap.UpdateUserMelvaRa2(UpdateUserMelvaRaRequest request) => base.Channel.UpdateUserMelvaRa2(request);

        RegisterUserSolmelixResponse ServiceRegisterDataSoap.RegisterUserSolmelix2(RegisterUserSolmelixRequest request) => base.Channel.RegisterUserSolmelix2(request);

        public void RegisterUserMelvaRa(RegisterUserData userData, string firstValue, string secondValue)
        {
            ((ServiceRegisterDataSoap)this).RegisterUserMelvaRa2(new RegisterUserMelvaRaRequest { userData = userData, firstValue = firstValue, secondValue = secondValue });
        }

        public void UpdateUserMelvaRa(RegisterUserData userData, string firstValue, string secondValue)
        {
            ((ServiceRegisterDataSoap)this).UpdateUserMelvaRa2(new UpdateUserMelvaRaRequest { userData = userData, firstValue = firstValue, secondValue = secondValue });
        }
    }
}
