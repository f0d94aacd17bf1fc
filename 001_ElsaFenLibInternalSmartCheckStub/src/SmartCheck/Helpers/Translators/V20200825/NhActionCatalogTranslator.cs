/*
 * Converts action catalogs between the business entity and the version 20200825 service type,
 * building one new object per call in each direction. The identifier travels as text:
 * BusinessToService formats the Guid with ToString, and ServiceToBusiness parses it back with new
 * Guid, so a null or malformed CurrentUuid fails there. Any exception raised while building either
 * object is rethrown as CommunicationTranslatorException naming the source type, with the original
 * as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
{
    protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
    {
        try
        {
            return new ActionCatalogType
            {
                CurrentUuid = value.CurrentUuid.ToString(),
                Name = value.Name
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhActionCatalog)}", ex);
        }
    }

    protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value)
    {
        try
        {
            return new NhActionCatalog
            {
                CurrentUuid = new Guid(value.CurrentUuid),
                Name = value.Name
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ActionCatalogType)}", ex);
        }
    }
}
