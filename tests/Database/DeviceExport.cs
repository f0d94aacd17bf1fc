using System;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Database.SqLite;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.Tests.Database
{
    /// <summary>
    /// Writes a device's own database export (version 1.6.0) into a folder as the device packs it:
    /// synergia.db, download_data_period.txt and the blobs under binary_data; one device
    /// "00:07:5B:00:55:66" with one job and one measurement.
    /// </summary>
    internal static class DeviceExport
    {
        public const string SerialNumber = "00:07:5B:00:55:66";

        public static string Write(string folder)
        {
            var export = Path.Combine(folder, "synergia.db");
            File.WriteAllText(Path.Combine(folder, "download_data_period.txt"), "all");
            WriteBlob(folder, 11, new byte[] { 1, 2, 3, 4 });
            WriteBlob(folder, 12, System.Text.Encoding.UTF8.GetBytes(new NhMeasurementDataDetails().ToXml()));
            var measured = DataContainerHelper.ConvertMaToolUtcDateTimeToSmartProductTicks(new DateTime(2024, 6, 1, 10, 0, 0, DateTimeKind.Utc));
            using (var connection = SqliteConnector.Connect(export))
            {
                connection.Open();
                Execute(connection, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "DeviceExportV160.sql")));
                for (var id = 1; id <= 10; id++)
                {
                    Execute(connection, "INSERT INTO TBL_UUID_ENTRY (ID, UUID) VALUES (@id, @uuid)", ("@id", id), ("@uuid", Guid.NewGuid().ToString()));
                }

                Execute(connection, "INSERT INTO TBL_VERSION_INFO (NAME, VALUE, COMMENT) VALUES ('firmware', '3.2.0', '')");
                Execute(connection, "INSERT INTO TBL_DEVICE_TYPE (CURRENT_UUID, NAME, DETAILS) VALUES (1, 'SmartCheck', @details)", ("@details", new NhDeviceTypeDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_DEVICE (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, READ_ONLY, SERIAL_NUMBER, NAME, DETAILS, DEVICE_TYPE) VALUES (2, 3, @t, @t, 1, 0, @serial, 'Gear', @details, 1)", ("@t", measured), ("@serial", SerialNumber), ("@details", new NhDeviceDetails { CommunicationSettings = new NhCommunicationSettings { TcpSettings = new NhTcpSettings { IpAddress = "127.0.0.1" } } }.ToXml()));
                Execute(connection, "INSERT INTO TBL_JOB_CONFIG (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, NAME, DETAILS, DEVICE, JOB_TYPE, IS_TRIGGER_VALIDATOR_JOB) VALUES (4, 5, @t, @t, 1, 'Job', @details, 2, 0, 0)", ("@t", measured), ("@details", new NhJobConfigDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_JOB_DATA (CURRENT_UUID, JOB_CONFIG, TIME_STAMP) VALUES (6, 4, @t)", ("@t", measured));
                Execute(connection, "INSERT INTO TBL_MEASUREMENT_CONFIG (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, NAME, DETAILS, UNIT, JOB_CONFIG) VALUES (7, 8, @t, @t, 1, 'Vibration', @details, 9, 4)", ("@t", measured), ("@details", new NhMeasurementConfigDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_MEASUREMENT_DATA (CURRENT_UUID, JOB_DATA, MEASUREMENT_CONFIG, BINARY_DATA, DETAILS, TIME_STAMP, SAVED_BY_ALARM_STATUS_CHANGE) VALUES (10, 6, 7, 11, 12, @t, 0)", ("@t", measured));
            }

            return export;
        }

        private static void WriteBlob(string folder, int id, byte[] data)
        {
            var blob = Path.Combine(folder, "binary_data", id.ToString("00"), id.ToString("000000000000") + ".blob");
            Directory.CreateDirectory(Path.GetDirectoryName(blob));
            File.WriteAllBytes(blob, data);
        }

        private static void Execute(SQLiteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Name, parameter.Value);
                }

                command.ExecuteNonQuery();
            }
        }
    }
}
