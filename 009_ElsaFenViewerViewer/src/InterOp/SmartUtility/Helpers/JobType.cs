namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers
{
    /// <summary>
    /// The job types of a device's job configuration (its JobType number) that the tree treats
    /// apart: 1 marks a trigger validator job (the device protocol's translators), 2 an alarm trend
    /// job (ViewerBaseTreeModel), 3 a turning speed job, whose characteristic value gives the job
    /// node its alarm.
    /// </summary>
    public enum JobType
    {
        Measurement = 0,
        TriggerValidator = 1,
        AlarmTrend = 2,
        Turning = 3
    }
}
