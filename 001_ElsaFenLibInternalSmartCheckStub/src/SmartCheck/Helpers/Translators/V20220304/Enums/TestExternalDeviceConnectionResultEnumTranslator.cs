/*
 * Converts the result of a test connection to an external device between the business enumeration
 * and the SmartCheck V20220304 service enumeration, with one switch per direction supplied to the
 * generic EntityMapperTranslator base. Both switches cover the same six members in the same order
 * and undo each other. Any other value throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using BusinessModel = ElsaFen.LibInternal.Basics.Enumerations.TestExternalDeviceConnectionResult;
using ServiceModel = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.TestExternalDeviceConnectionResultType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;

public class TestExternalDeviceConnectionResultEnumTranslator :
    EntityMapperTranslator<BusinessModel, ServiceModel>
{
    private const string NotDefined = "Not defined external device connection type";

    protected override ServiceModel BusinessToService(IEntityTranslatorService service, BusinessModel value)
    {
        switch (value)
        {
            // The business member is named UnkownError and the service member UNKNOWN_ERROR. The
            // pair is linked here by hand, so the differing spelling has no effect on the result.
            case BusinessModel.UnkownError:
                return ServiceModel.UNKNOWN_ERROR;
            case BusinessModel.NoError:
                return ServiceModel.NO_ERROR;
            case BusinessModel.ConnectionRefused:
                return ServiceModel.CONNECTION_REFUSED;
            case BusinessModel.NetworkUnreachable:
                return ServiceModel.NETWORK_UNREACHABLE;
            case BusinessModel.Timeout:
                return ServiceModel.TIMEOUT;
            case BusinessModel.DeviceError:
                return ServiceModel.DEVICE_ERROR;
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    protected override BusinessModel ServiceToBusiness(IEntityTranslatorService service, ServiceModel value)
    {
        switch (value)
        {
            case ServiceModel.UNKNOWN_ERROR:
                return BusinessModel.UnkownError;
            case ServiceModel.NO_ERROR:
                return BusinessModel.NoError;
            case ServiceModel.CONNECTION_REFUSED:
                return BusinessModel.ConnectionRefused;
            case ServiceModel.NETWORK_UNREACHABLE:
                return BusinessModel.NetworkUnreachable;
            case ServiceModel.TIMEOUT:
                return BusinessModel.Timeout;
            case ServiceModel.DEVICE_ERROR:
                return BusinessModel.DeviceError;
            // Any service value outside the six cases above throws here rather than falling back
            // to BusinessModel.UnkownError, so an unmapped result never looks like a known
            // outcome.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
