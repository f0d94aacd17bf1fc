namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// Marks the output of an external output (the Item of NhExternalOutputDetails): Mitsubishi,
    /// e-mail, OPC UA, MQTT or the cloud.
    /// </summary>
    public interface INhExternalOutputDetails
    {
    }
}
