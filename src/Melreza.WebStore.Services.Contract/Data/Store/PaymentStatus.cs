using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// The payment statusdes
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum PaymentStatus
    {
        //
        // Summary:
        //     The payment has been requested.
        [EnumMember]
        AuthorizationRequested = 28,
        //
        // Summary:
        //     The payment authorization request has been refused.
        [EnumMember]
        AuthorizationRequestRefused = 29,
        //
        // Summary:
        //     The payment authorization request has been accepted.
        [EnumMember]
        AuthorizationRequestApproved = 30,
        //
        // Summary:
        //     The payment and the authorization are requested.
        [EnumMember]
        PaymentAuthorizationRequested = 31,
        //
        // Summary:
        //     The partial payment authorization is requested.
        [EnumMember]
        PartialPaymentAuthorizationRequested = 32,
        //
        // Summary:
        //     The partial payment authorization has been accepted.
        [EnumMember]
        PartialPaymentAuthorizationAccepted = 33,
        //
        // Summary:
        //     The partial payment authorization has been refused.
        [EnumMember]
        PartialPaymentAuthorizationRejected = 34,
        //
        // Summary:
        //     The payment has been refused.
        [EnumMember]
        PaymentRejected = 35,
        //
        // Summary:
        //     The payment has been succeed.
        [EnumMember]
        PaymentAccepted = 36,
        //
        // Summary:
        //     The payment is pending.
        [EnumMember]
        PendingPayment = 37,
        //
        // Summary:
        //     Payment must be done on delivery.
        [EnumMember]
        PaymentUponDelivery = 38
    }
}
