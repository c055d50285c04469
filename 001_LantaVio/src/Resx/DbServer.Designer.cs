namespace Resx.LantaVio
{
	/// <summary>
	/// Accessor of the DbServer messages (DbServer.resx, embedded as LantaVio.DbServer.resources).
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class DbServer
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new global::System.Resources.ResourceManager("LantaVio.DbServer", typeof(DbServer).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string x10060
		{
			get { return ResourceManager.GetString("x10060", resourceCulture); }
		}

		internal static string x4060
		{
			get { return ResourceManager.GetString("x4060", resourceCulture); }
		}

		internal static string x18456
		{
			get { return ResourceManager.GetString("x18456", resourceCulture); }
		}

		internal static string x6102
		{
			get { return ResourceManager.GetString("x6102", resourceCulture); }
		}

		internal static string x6104
		{
			get { return ResourceManager.GetString("x6104", resourceCulture); }
		}

		internal static string xPrimaryKeyMessage
		{
			get { return ResourceManager.GetString("xPrimaryKeyMessage", resourceCulture); }
		}

		internal static string xForeignKeyOnDeleteMessage
		{
			get { return ResourceManager.GetString("xForeignKeyOnDeleteMessage", resourceCulture); }
		}

		internal static string xForeignKeyOnInsertMessage
		{
			get { return ResourceManager.GetString("xForeignKeyOnInsertMessage", resourceCulture); }
		}

		internal static string xSelectPermissionMessage
		{
			get { return ResourceManager.GetString("xSelectPermissionMessage", resourceCulture); }
		}

		internal static string xInsertPermissionMessage
		{
			get { return ResourceManager.GetString("xInsertPermissionMessage", resourceCulture); }
		}

		internal static string xUpdatePermissionMessage
		{
			get { return ResourceManager.GetString("xUpdatePermissionMessage", resourceCulture); }
		}

		internal static string xDeletePermissionMessage
		{
			get { return ResourceManager.GetString("xDeletePermissionMessage", resourceCulture); }
		}

		internal static string xExecutePermissionMessage
		{
			get { return ResourceManager.GetString("xExecutePermissionMessage", resourceCulture); }
		}

		internal static string xArithmeticOverflowError
		{
			get { return ResourceManager.GetString("xArithmeticOverflowError", resourceCulture); }
		}
	}
}
