namespace Selvaria.pk.alravia
{
    /// <summary>
    /// SOAP client of the order web service. OutstandingOrdersForm sets Url and credentials; the
    /// form calls no web method.
    /// </summary>
    [System.Web.Services.WebServiceBinding(Name = "SelvariaSoap", Namespace = "http://tempuri.org/")]
    public class Selvaria : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
    }
}
