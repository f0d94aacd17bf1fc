namespace ElsaFen.ReportGenerator.Interfaces
{
	/// <summary>
	/// Interface helper for generator
	/// this interface is implemented for easy testing
	/// </summary>
	public interface IReportGeneratorApplicationHelper
	{
		/// <summary>
		/// Prepare Application for ore Run
		/// </summary>
		/// <param name="args">arguments from console</param>
		/// <returns>result</returns>
		int InitApp(string[] args);

		/// <summary>
		/// after report all job get done
		/// </summary>
		/// <returns>result</returns>
		int FinalizeApp();

		/// <summary>
		/// method for check connection of devices
		/// </summary>
		/// <returns>result of connection requests</returns>
		int TryStartGenerate();

		/// <summary>
		/// Start Production
		/// </summary>
		/// <returns>result of kind of report</returns>
		int Generate();
	}
}
