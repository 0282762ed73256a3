namespace Melreza.WebStore.Services.Contract.Data.Store
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Represents the résult of a adding a product to the basket.
	/// </summary>
	[DataContract]
	public class AddProductToBasketResult
	{
		/// <summary>
		/// Gets the product Identitfier.
		/// </summary>
		[DataMember]
		public Guid ProductId { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether the product has been added to the basket.
		/// </summary>
		[DataMember]
		public Boolean Added { get; internal set; }
		/// <summary>
		/// Gets the updated quantity associated to the product into the basket.
		/// </summary>
		[DataMember]
		public Int32 Quantity { get; internal set; }
		/// <summary>
		/// Gets the cause of failure of adding the product.
		/// </summary>
		[DataMember]
		public UnableToAddProductCause? Cause { get; internal set; }
		/// <summary>
		/// Represents the cause of failure of adding a product.
		/// </summary>
		public enum UnableToAddProductCause
		{
			/// <summary>
			/// Indicate that there is not any cause of failure.
			/// </summary>
			None,
			/// <summary>
			/// Indicate that the basket cannot be computed.
			/// </summary>
			UnableToComputeBasket,
			/// <summary>
			/// Indicate that the product to add to the basket cannot be find.
			/// </summary>
			ProductNotFound
		}
	}
}
