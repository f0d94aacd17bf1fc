/*
 * Web service API versions, with NotSupported first as value 0. Members are numbered implicitly in
 * order, so adding one anywhere but the end changes the values of the members after it.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations // ElsaFen.LibInternal.Basics.Enumerations
{
    public enum WebServiceVersion
    {
        NotSupported,
        V100,
        V160,
        V20150930,
        V20160713,
        V20181030,
        V20200825,
        V20210128,
        V20210506,
        V20220304,
        V20221117,
        V20230919,
        V20250623,
    }
}
