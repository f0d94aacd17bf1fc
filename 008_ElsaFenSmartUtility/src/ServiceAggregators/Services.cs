namespace ElsaFen.SmartUtility.ServiceAggregators
{
   /// <summary>
   /// Entry point for GUI service setup.
   /// </summary>
   public static class Services
   {

      /// <summary>
      /// Инициализвция необходимых сервисов для GUI
      /// </summary>
      /// <param name="loggerName">Название логгера</param>
      public static void InitializeServices(string loggerName)
      {
         // Common services go first because the writer-dependent services come later in this
         // order.
         CommonServices.InitializeServices(loggerName);
         WindowServices.InitializeServices();
         Writers.InitializeServices();
         WritersDependedServieces.InitializeServices();
      }
   }
}
