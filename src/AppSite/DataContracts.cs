/*
 * Declares empty data-contract classes whose contract names and shared contract namespace let the
 * data contract serializer map service elements of those names onto them. None declares a data
 * member, so on deserialization every child element is stored unread in ExtensionData. On
 * serialization the same content is written back out, so a received instance can be sent on with
 * its content intact. The classes share no state; each instance holds only its own ExtensionData.
 */
namespace ZENNOBEX.AppSite {
    using System.Runtime.Serialization;
    
    // The data contracts that IAppsFunc names. The program calls only Order_PaymentSendMail and
    // Order_CompletedSendMail, so none of their members is read here; ExtensionData keeps what
    // the service sends.
    
    [DataContractAttribute(Name="Balance", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Balance : object, IExtensibleDataObject {
        /// <summary>
        /// ExtensionDataObject exposes no public way to read its contents, so code can pass the
        /// data along but cannot inspect or edit it.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Category", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Category : object, IExtensibleDataObject {
        /// <summary>
        /// An instance created with new starts with ExtensionData null, so serializing it yields an
        /// element with no children; only an instance built by deserialization carries content.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="City", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class City : object, IExtensibleDataObject {
        /// <summary>
        /// Setting ExtensionData to null discards the stored content, and the next serialization
        /// writes the element empty.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Coupon", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Coupon : object, IExtensibleDataObject {
        /// <summary>
        /// The data contract serializer runs no constructors or field initializers when it builds
        /// these objects, so any member added to this class must not rely on them for its starting
        /// value.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="CouponMaster", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class CouponMaster : object, IExtensibleDataObject {
        /// <summary>
        /// Matching uses the contract Name and namespace in the attribute, not the CLR class name.
        /// The class can be renamed freely, but changing Name breaks the mapping to the service's
        /// element type.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Customer : object, IExtensibleDataObject {
        /// <summary>
        /// Adding a DataMember property later moves the element of that name out of the unread
        /// content and into the property; elements still undeclared stay in ExtensionData.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="District", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class District : object, IExtensibleDataObject {
        /// <summary>
        /// Because the class is partial, another declaration of this class in the same assembly can
        /// add data members that the serializer treats as part of this same contract.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="DomainGroup", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class DomainGroup : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="GetRegisterCouponForAppsResponse", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class GetRegisterCouponForAppsResponse : object, IExtensibleDataObject {
        /// <summary>
        /// A serializer configured with IgnoreExtensionDataObject skips this property, and then
        /// nothing received is kept or re-sent.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="GetShopSignResult", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class GetShopSignResult : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="IpInformation", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class IpInformation : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="IsPreSalesResult", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class IsPreSalesResult : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="LangRef", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class LangRef : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="MatchupData", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class MatchupData : object, IExtensibleDataObject {
        /// <summary>
        /// When several elements of this contract are deserialized, each resulting instance keeps
        /// its own ExtensionData; nothing is shared between instances.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="MenuGroup", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class MenuGroup : object, IExtensibleDataObject {
        /// <summary>
        /// A different type from EOEntity.MenuGroup, which has GroupID, GroupName and MenuItems.
        /// This one holds its data only in ExtensionData, so values cannot be read from one through
        /// the other.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Order", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Order : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="OrderDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class OrderDetail : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="OrderProcess", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class OrderProcess : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Point", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Point : object, IExtensibleDataObject {
        /// <summary>
        /// Every class here implements only IExtensibleDataObject and overrides nothing, so
        /// equality is reference equality: two instances deserialized from identical XML are not
        /// Equal.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Premium", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Premium : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Process", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Process : object, IExtensibleDataObject {
        /// <summary>
        /// Separate from EOEntity.Process, which exposes IsError and ErrorDescription; this class
        /// exposes neither, so code holding one of these cannot read such values from it.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Province", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Province : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Questionnaire", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Questionnaire : object, IExtensibleDataObject {
        /// <summary>
        /// The contract namespace is the same on every class in this file, so each Name must be
        /// unique among them; two classes with the same Name and namespace would claim the same
        /// element type.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Receiver", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Receiver : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="SEOTitle", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class SEOTitle : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="SelectShopRegionResponse", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class SelectShopRegionResponse : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Shop", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Shop : object, IExtensibleDataObject {
        /// <summary>
        /// An element of this contract with no children deserializes without error, because the
        /// class requires no members.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="ShoppingCartItem", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class ShoppingCartItem : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="ShoppingCartPremium", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class ShoppingCartPremium : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="ShoppingCartPromotionCode", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class ShoppingCartPromotionCode : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="SimpleStyleInfoResponse", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class SimpleStyleInfoResponse : object, IExtensibleDataObject {
        /// <summary>
        /// Serializing a received instance writes the stored elements back under the same contract
        /// name and namespace, so a response object can go back to the service with content this
        /// code never read.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="SiteMapURL", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class SiteMapURL : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="SiteMenu", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class SiteMenu : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Size", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Size : object, IExtensibleDataObject {
        /// <summary>
        /// System.Drawing also has a type named Size, so code that imports both namespaces must
        /// qualify the name.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="StandardColors", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class StandardColors : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="Style", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class Style : object, IExtensibleDataObject {
        /// <summary>
        /// EOEntity.Style, with Id and Explain, is a separate type; instances of the two cannot be
        /// assigned to each other.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="StyleLifePhoto", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class StyleLifePhoto : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="TAWDeliverySMS", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class TAWDeliverySMS : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="TOrder", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class TOrder : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="TawDraw", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class TawDraw : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContractAttribute(Name="ValidBarcodeResponse", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public partial class ValidBarcodeResponse : object, IExtensibleDataObject {
        /// <summary>
        /// An instance of this type can only be passed on or re-sent as it is. To read any value
        /// from it, a DataMember for that element must be added first, since ExtensionData cannot
        /// be queried.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
