namespace ElsaFen.ReportGenerator
{
	/// <summary>
	/// application constants
	/// </summary>
	public static class ReportGeneratorConsts
	{
		/// <summary>
		/// no error occured
		/// </summary>
		public const int ReportSuccess = 0;

		/// <summary>
		/// probleem on parameters
		/// </summary>
		public const int ReportParameterFail = -1;

		/// <summary>
		/// Generate result with warning status
		/// </summary>
		public const int ReportWarningResult = 2;

		/// <summary>
		/// report got any error
		/// </summary>
		public const int ReportFailedResult = 3;

		/// <summary>
		/// Id for distinct Report Generaion
		/// </summary>
		public const string ProduceId = "B9BA6F6B-755E-40E6-8EAD-E5EC18E721F0";

		/// <summary>
		/// Default value for Connection 
		/// </summary>
		public const int DefaultTimeOut = 60;
	}
}
