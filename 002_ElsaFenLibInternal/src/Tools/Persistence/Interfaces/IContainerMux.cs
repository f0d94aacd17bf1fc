#pragma warning disable 0618
namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using NhBusinessEntities.ReadWriteTypes;

    /// <summary>
    /// 
    /// </summary>
    public interface IContainerMux
    {
        /// <summary>
        /// Gets or sets the CharacValueMeasureMap container field.
        /// </summary>
        /// <value>The CharacValueMeasureMap container field.</value>
        BusinessEntities.NhCharacValueMeasureMapContainer CharacValueMeasureMapContainerField { get; set; }
        
        /// <summary>
        /// Gets or sets the CharacValueDataType container field.
        /// </summary>
        /// <value>The CharacValueDataType container field.</value>
        BusinessEntities.NhCharacValueDataTypeContainer CharacValueDataTypeContainerField { get; set; }

        /// <summary>
        /// Gets or sets the JobDataType container field.
        /// </summary>
        /// <value>The JobDataType container field.</value>
        BusinessEntities.NhJobDataTypeContainer JobDataTypeContainerField { get; set; }
        
        /// <summary>
        /// Gets or sets the measurements container field.
        /// </summary>
        /// <value>The measurements container field.</value>
        BusinessEntities.NhMeasurementsContainer MeasurementsContainerField { get; set; }
        
        /// <summary>
        /// Gets or sets the data field of the sd2 container.
        /// </summary>
        /// <value>The sd2 container field.</value>
        BusinessEntities.Sd2Container Sd2ContainerField { get; set; }

        /// <summary>
        /// Extracts data by Uuid (MeasurementInfo or MeasurementData)
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <returns></returns>
        NhMeasuredDataReadWriteType GetData(System.Guid identifier);

        /// <summary>
        /// Adds data to container
        /// </summary>
        /// <param name="nhReadWriteType">Type of the nh read write.</param>
        void AddData(NhMeasuredDataReadWriteType nhReadWriteType);

        /// <summary>
        /// Begins the update.
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// Ends the update.
        /// </summary>
        void EndUpdate();
    }
}
#pragma warning restore 0618
