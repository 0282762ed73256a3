/*
 * WCF contract with a single operation that returns content items as ComplexObject values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Melreza.WebStore.Services.Contract.Data;

namespace Melreza.WebStore.Services.Contract
{
	[ServiceContract]
	public interface IContentService
    {
		[OperationContract]
		IEnumerable<ComplexObject> GetContents(GetContentsParameters parameters);
    }
}
