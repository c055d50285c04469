// Stand-in for AjaxControlToolkit (not served here): written from the callers in LantaVio, not from the vendor's code.
using System;

namespace AjaxControlToolkit
{
	/// <summary>
	/// Names the client type an extender creates and the embedded script (in the extender's own assembly) that
	/// defines it. ExtenderControlBase reads it for its script descriptor and script reference.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class ClientScriptResourceAttribute : Attribute
	{
		public ClientScriptResourceAttribute(string componentType, string resourcePath)
		{
			ComponentType = componentType;
			ResourcePath = resourcePath;
		}

		public string ComponentType { get; private set; }
		public string ResourcePath { get; private set; }
	}

	/// <summary>
	/// Marks an extender property whose value is handed to the client behaviour under the property's name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public sealed class ExtenderControlPropertyAttribute : Attribute
	{
	}
}
