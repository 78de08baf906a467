namespace Dallenex.renreren {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void k9ServiceCompletedEventHandler(object sender, k9ServiceCompletedEventArgs e);
}
