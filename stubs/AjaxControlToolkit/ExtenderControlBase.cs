// Stand-in for AjaxControlToolkit (not served here): written from the callers in LantaVio, not from the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;

namespace AjaxControlToolkit
{
	/// <summary>
	/// Base of the extenders: properties live in ViewState; the client behaviour named by [ClientScriptResource] is
	/// created on the target control with every [ExtenderControlProperty] property as a client property (an
	/// [IDReferenceProperty] one is sent as the client id of the control it names, an enum as its name).
	/// </summary>
	public abstract class ExtenderControlBase : ExtenderControl
	{
		public bool Enabled
		{
			get { return GetPropertyValue("Enabled", true); }
			set { SetPropertyValue("Enabled", value); }
		}

		protected T GetPropertyValue<T>(string propertyName, T nullValue)
		{
			object value = ViewState[propertyName];
			return value == null ? nullValue : (T)value;
		}

		protected void SetPropertyValue<T>(string propertyName, T value)
		{
			ViewState[propertyName] = value;
		}

		protected override void OnPreRender(EventArgs e)
		{
			// A disabled extender is not registered, so it renders no behaviour.
			if (Enabled) base.OnPreRender(e);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (Enabled) base.Render(writer);
		}

		protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
		{
			ClientScriptResourceAttribute resource = ScriptResource;
			if (resource == null) yield break;

			ScriptBehaviorDescriptor descriptor = new ScriptBehaviorDescriptor(resource.ComponentType, targetControl.ClientID);
			descriptor.ID = ClientID;
			foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.IsDefined(typeof(ExtenderControlPropertyAttribute), true)) continue;

				object value = property.GetValue(this, null);
				if (value == null) continue;
				if (property.IsDefined(typeof(IDReferencePropertyAttribute), true))
				{
					string id = (string)value;
					if (id == "") continue;
					Control referenced = FindControlById(id);
					if (referenced == null) throw new InvalidOperationException(string.Format("Control '{0}' referenced by '{1}' was not found.", id, ID));
					value = referenced.ClientID;
				}
				else if (value is Enum)
					value = value.ToString();
				descriptor.AddProperty(property.Name, value);
			}
			yield return descriptor;
		}

		protected override IEnumerable<ScriptReference> GetScriptReferences()
		{
			ClientScriptResourceAttribute resource = ScriptResource;
			if (resource == null) yield break;
			yield return new ScriptReference(resource.ResourcePath, GetType().Assembly.FullName);
		}

		private ClientScriptResourceAttribute ScriptResource
		{
			get { return (ClientScriptResourceAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ClientScriptResourceAttribute), true); }
		}

		/// <summary>
		/// Looks the id up in this control's naming container and each one above it, as the target control is found.
		/// </summary>
		private Control FindControlById(string id)
		{
			for (Control container = NamingContainer; container != null; container = container.NamingContainer)
			{
				Control found = container.FindControl(id);
				if (found != null) return found;
			}
			return null;
		}
	}
}
