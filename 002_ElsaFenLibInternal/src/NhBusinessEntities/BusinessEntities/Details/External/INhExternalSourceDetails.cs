namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// Marks the source of an external source: Mitsubishi, OPC UA or PROFINET.
    /// </summary>
    public interface INhExternalSourceDetails
    {
    }
}
