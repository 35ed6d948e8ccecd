/*
 * Carries optional restrictions for a property: each constructor fills only one group of settings,
 * a product code, a compliance region, or the currency and ignore flags, and leaves the others at
 * their defaults. AllowMultiple lets several such attributes sit on one property.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Base
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class ProductRestrictionsAttribute : Attribute
	{
		/// <summary>
		/// Default for the first parameter of the flag constructor, so a bare [ProductRestrictions]
		/// marks the property as multi-currency dependent.
		/// </summary>
		public const bool MultiCurrencyDependent = true;

		public ProductRestrictionsAttribute(ProductCode productType)
		{
			this.Product = productType;
		}

		public ProductRestrictionsAttribute(ComplianceRegion regionType)
		{
			this.Region = regionType;
		}

		public ProductRestrictionsAttribute(bool multiCurrencyDependent = MultiCurrencyDependent, bool isForeignCurrencyProduct = false, bool isIgnored = false)
		{
			// A foreign-currency product forces the flag on even when the first argument is false:
			// (false, true) gives true, and only (false, false) gives false.
			this.IsMultiCurrencyDependent = multiCurrencyDependent || isForeignCurrencyProduct;
			this.IsIgnored = isIgnored;
		}

		public ProductCode Product { get; private set; }
		public ComplianceRegion Region { get; private set; }
		public bool IsMultiCurrencyDependent { get; private set; }
		public bool IsIgnored { get; private set; }
	}
}
