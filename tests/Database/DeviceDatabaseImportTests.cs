using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Database.SqLite;
using ElsaFen.LibInternal.Database.SqLite.V160;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using Xunit;

namespace ElsaFen.Tests.Database
{
    public class DeviceDatabaseImportTests
    {
        [Fact]
        public void DeviceExportIsImportedThroughTheReader()
        {
            var service = DatabaseServices.Register();
            var file = Path.Combine(DatabaseServices.NewFolder(), "SmartUtility.sqlite");
            service.CreateNewInstances(file);
            var export = Path.Combine(DatabaseServices.NewFolder(), "synergia.db");
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(export), "download_data_period.txt"), "all");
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
                Execute(connection, "INSERT INTO TBL_DEVICE (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, READ_ONLY, SERIAL_NUMBER, NAME, DETAILS, DEVICE_TYPE) VALUES (2, 3, @t, @t, 1, 0, '00:07:5B:00:55:66', 'Gear', @details, 1)", ("@t", measured), ("@details", new NhDeviceDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_JOB_CONFIG (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, NAME, DETAILS, DEVICE, JOB_TYPE, IS_TRIGGER_VALIDATOR_JOB) VALUES (4, 5, @t, @t, 1, 'Job', @details, 2, 0, 0)", ("@t", measured), ("@details", new NhJobConfigDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_JOB_DATA (CURRENT_UUID, JOB_CONFIG, TIME_STAMP) VALUES (6, 4, @t)", ("@t", measured));
                Execute(connection, "INSERT INTO TBL_MEASUREMENT_CONFIG (CURRENT_UUID, BASE_UUID, CREATE_DATE, CHANGE_DATE, ACTIVE, NAME, DETAILS, UNIT, JOB_CONFIG) VALUES (7, 8, @t, @t, 1, 'Vibration', @details, 9, 4)", ("@t", measured), ("@details", new NhMeasurementConfigDetails().ToXml()));
                Execute(connection, "INSERT INTO TBL_MEASUREMENT_DATA (CURRENT_UUID, JOB_DATA, MEASUREMENT_CONFIG, BINARY_DATA, DETAILS, TIME_STAMP, SAVED_BY_ALARM_STATUS_CHANGE) VALUES (10, 6, 7, 11, 12, @t, 0)", ("@t", measured));
            }

            var dataLayer = service.GetDataManagementService(file);
            SequenceResult result;
            using (var reader = new ReaderV160(SqliteConnector.Connect(export), dataLayer, new Dictionary<string, MemoryStream> { { "binary_data/11/000000000011.blob", new MemoryStream(new byte[] { 1, 2, 3, 4 }) }, { "binary_data/12/000000000012.blob", new MemoryStream(System.Text.Encoding.UTF8.GetBytes(new NhMeasurementDataDetails().ToXml())) } }))
            {
                result = reader.Read(new NhImportIncident { CurrentUuid = Guid.NewGuid() });
            }

            Assert.Equal(ResultState.Ok, result.State);
            Assert.Equal("00:07:5B:00:55:66", Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
            Assert.Equal("Job", Assert.Single(dataLayer.LoadEntities<NhJobConfig>()).Name);
            Assert.Single(dataLayer.LoadEntities<NhMeasurementData>(new List<ElsaFen.LibInternal.Basics.NhContainer.NhRelationalObject>()));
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
