/*
 * Declares the catalog operations exposed through WCF; each one takes a single parameter object
 * and returns catalogs, one category, or products.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data;

namespace Melreza.WebStore.Services.Contract
{
	[ServiceContract]
	public interface ICatalogService
	{		
		[OperationContract]
		IEnumerable<Catalog> GetCatalogs(GetCatalogsParameters parameters);
        [OperationContract]
        Category GetCategory(GetCategoryParameters parameters);
        [OperationContract]
        IEnumerable<Product> GetProducts(GetProductsParameters parameters);
        [OperationContract]
        Product GetProduct(GetProductParameters parameters);
		/// <summary>
		/// Fetches products by an explicit id list rather than by category.
		/// </summary>
		[OperationContract]
		IEnumerable<Product> GetSpecificProducts(GetSpecificProductsParameters parameters);
	}
}
