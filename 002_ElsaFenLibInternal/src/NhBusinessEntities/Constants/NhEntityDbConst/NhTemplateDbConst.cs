/*
 * Holds the template table name and its column strings, including Description, Type, Version,
 * TemplateProcessorVersion and a UsableByDevice flag, together with versioning and audit fields.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	//http://stackoverflow.com/questions/2248294/when-naming-a-database-table-is-plural-or-singular-correct-and-why
	//encapsulate all strings here
	public static class NhTemplateDbConst
	{
		public const string TableName = "tbl_template";

		public const string Active = "Active";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Description = "Description";
		public const string Name = "Name";
		public const string TemplateDetails = "TemplateDetails";
		/// <summary>
		/// The template-to-template class uses the same TemplateProcessorVersion value for its own
		/// table.
		/// </summary>
		public const string TemplateProcessorVersion = "TemplateProcessorVersion";
		public const string Type = "Type";
		public const string UsableByDevice = "UsableByDevice";
		public const string Version = "Version";

		/// <summary>
		/// The only name set apart below the plain fields.
		/// </summary>
		public const string AdditionalInfo = "AdditionalInfo";
	}
}
