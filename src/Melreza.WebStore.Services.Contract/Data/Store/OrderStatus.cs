/*
 * Order statuses exchanged as data-contract enum members, for example as the new status passed to
 * IOrderService.UpdateOrderStatus.
 */
using System.Runtime.Serialization;
namespace Melreza.WebStore.Services.Contract.Data.Store
{
    /// <summary>
    /// The Statuses of order
    /// </summary>
    [DataContract(Namespace = ContractNamespace.Value + "Store/")]
    public enum OrderStatus
    {
        /// <summary>
        /// With no explicit values, New is 0 and each later member counts up to Transmitted at 11,
        /// so inserting or reordering members renumbers those after it.
        /// </summary>
        [EnumMember]
        New,
        [EnumMember]
        Approved,
        [EnumMember]
        InProcess,
        [EnumMember]
        Canceled,
        [EnumMember]
        Rejected,
        [EnumMember]
        FurtherInquiryRequired,
        [EnumMember]
        PaymentDue,
        [EnumMember]
        OnHold,
        [EnumMember]
        Shipped,
        [EnumMember]
        PartiallyShipped,
        [EnumMember]
        ReceivedInvalidData,
        [EnumMember]
        Transmitted
    }
}
