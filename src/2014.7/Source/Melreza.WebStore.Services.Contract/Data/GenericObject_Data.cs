using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melreza.WebStore.Services.Contract.Data
{
    /// <summary>
	/// Objet reprsentant une valeur arbitraire, pouvant tre de type primitif (string, bool, int ...), ou complexe(List<GenericObject>)
	/// ComplexObject peut tre instanci avec un type ayant des proprits.
	/// </summary>
	[KnownType(typeof(IntObject))]  // IMPORTANT: Donnez la liste de tous les types drivs de GenericObject.
	[KnownType(typeof(StringObject))]
	[KnownType(typeof(CollectionObject))]
	[KnownType(typeof(DateTimeObject))]
	[KnownType(typeof(ComplexObject))]
	[KnownType(typeof(DecimalObject))]
	[KnownType(typeof(BooleanObject))]
	[DataContract]
	public abstract class GenericObject
	{
		/// <summary>
		/// Single storage shared by every subclass. Each typed Value below hides this one with new,
		/// and both read the same field.
		/// </summary>
		public virtual object Value { get; set; }
	}

	public class BooleanObject : GenericObject
	{
		/// <summary>
		/// Unboxing throws NullReferenceException when unset and InvalidCastException when another
		/// type is stored. The same holds for DateTime, Decimal and Int32.
		/// </summary>
		public new Boolean Value
		{
			get
			{
			    return (Boolean) base.Value;
			}
			set
			{
			    base.Value = value;
			}
		}
	}

	public class DateTimeObject : GenericObject
	{
		public new DateTime Value
		{
			get
			{
                return (DateTime)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}
	}

	public class DecimalObject : GenericObject
	{
		public new Decimal Value
		{
			get
			{
                return (decimal)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}
	}

	public class IntObject : GenericObject
	{
		public new Int32 Value
		{
			get
			{
			    return (int) base.Value;
			}
			set
			{
			    base.Value = value;
			}
		}
	}

	public class StringObject : GenericObject
	{
		public new string Value
		{
			get
			{
			    // Uses as, so an unset or non-string value reads as null instead of throwing.
			    return base.Value as string;
			}
			set
			{
			    base.Value = value;
			}
		}
	}

	public class CollectionObject : GenericObject
	{
		public new List<GenericObject> Value
		{
			get
			{
				// Never null on first read: an unset value becomes an empty list, stored so that
				// later adds persist.
				if (base.Value == null)
				{
					base.Value = new List<GenericObject>();
				}
				return base.Value as List<GenericObject>;
			}
			set
			{
				base.Value = value;
			}
		}
	}

    public class ComplexObject : GenericObject
	{
		/// <summary>
		/// Identifiant unique d'un objet. Sert de cl pour rajouter les liens vers les Products et les Categories
		/// </summary>	
		public Guid GenericObjectId{ get; set; }
		/// <summary>
        /// Permet  l'utilisateur de donner un identifiant qu'il pourra fixer lui mme. 
        /// Cela ouvre la voie  des synchro en fonction d'identifiants
        /// </summary>
		public String Code { get; set; }		

		public new Dictionary<string, GenericObject> Value
		{
			get
			{
			    // Null when unset; no dictionary is created on read.
			    return base.Value as Dictionary<string, GenericObject>;
			}
			set
			{
			    base.Value = value;
			}
		}
	}

    public class Country
    {
        public string CountryId { get; set; }
        public string DisplayName { get; set; }
        public IEnumerable<State> States { get; set; }
        public Currency Currency { get; set; }
    }

    public class State
    {
        public string StateId { get; set; }
        public string DisplayName { get; set; }
    }
}
