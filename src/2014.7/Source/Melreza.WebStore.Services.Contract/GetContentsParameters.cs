/*
 * Content lookup inputs: merchant, culture and a list of tags, which is null unless set.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.Services.Contract
{
	public class GetContentsParameters
    {
		public Guid MerchantId { get; set; }
		public List<string> Tags { get; set; }
		public string CultureName { get; set; }
    }
}
