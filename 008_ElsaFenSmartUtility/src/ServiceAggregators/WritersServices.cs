/*
 * Registers the writer service and the manual communication service in ServiceAggregator.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Services;
using ElsaFen.LibInternal.Communication.Services;


namespace ElsaFen.SmartUtility.ServiceAggregators
{
   public static class Writers
   {
      /// <summary>
      /// Инициализация всех сервисов-зависисмых от настроек
      /// </summary>
      public static void InitializeServices()
      {
         //Инициализация и хранение Writer
         ServiceAggregator.Add<IWriterService>(new WriterService());
      }
   }

   /// <summary>
   /// Services calls this after Writers.InitializeServices, so IWriterService is already registered
   /// when ManualCommunicationService is created.
   /// </summary>
   public static class WritersDependedServieces
   {
      public static void InitializeServices()
      {
         ServiceAggregator.Add<IManualCommunicationService>(new ManualCommunicationService());
      }
   }
}
