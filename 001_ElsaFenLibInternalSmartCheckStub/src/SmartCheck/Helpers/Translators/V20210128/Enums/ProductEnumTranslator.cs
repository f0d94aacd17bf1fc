/*
 * Maps the business Product enum to the service ProductType enum and back through two switches
 * over the same five members, paired name for name. The pairing is one to one, so translating a
 * value out and back yields the value it started with. A member present on only one side, or an
 * undefined numeric value, reaches the throw instead of a default.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
	public class ProductEnumTranslator : EntityMapperTranslator<Product, ProductType>
	{
		private const string NotDefined = "Unknown product type";

		protected override ProductType BusinessToService(IEntityTranslatorService service, Product value)
		{
			switch (value)
			{
				case Product.SmartCheck: return ProductType.SmartCheck;
				case Product.SmartMobile: return ProductType.SmartMobile;
				case Product.SmartOnline: return ProductType.SmartOnline;
				case Product.SmartRail: return ProductType.SmartRail;
				case Product.ProLink: return ProductType.ProLink;
			}

			throw new CommunicationTranslatorException(NotDefined);
		}

		protected override Product ServiceToBusiness(IEntityTranslatorService service, ProductType value)
		{
			switch (value)
			{
				case ProductType.SmartCheck: return Product.SmartCheck;
				case ProductType.SmartMobile: return Product.SmartMobile;
				case ProductType.SmartOnline: return Product.SmartOnline;
				case ProductType.SmartRail: return Product.SmartRail;
				case ProductType.ProLink: return Product.ProLink;
			}
			throw new CommunicationTranslatorException(NotDefined);
		}
	}
}
