/*
 * Holds two resource accessor classes, each reading localized strings from its own named resource
 * set in this assembly. Every class keeps a lazily created ResourceManager and an optional culture
 * in static fields. Each string property asks that manager for the entry whose key is spelled
 * exactly like the property name. Callers read the static properties directly, and setting Culture
 * first changes which localized version they get.
 */
namespace Resx.Prineren.Library
{
    /// <summary>
    /// Lives in the Resx.Prineren.Library namespace, so it is separate from
    /// Prineren.Library.ExtensionMethods, which other files import with using static.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class ExtensionMethods
    {
        /// <summary>
        /// Shared by every property of this class; resourceCulture stays null until Culture is set.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Has no instance state; all members are static, so the constructor is never needed to
        /// read strings.
        /// </summary>
        internal ExtensionMethods()
        {
        }

        /// <summary>
        /// The manager is built on first access and cached, so later lookups reuse it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource set; if the set is missing,
                    // the first GetString call fails instead of this getter.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Prineren.Library.ExtensionMethods", typeof(ExtensionMethods).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// A null culture makes GetString use the current UI culture; setting a value pins lookups
        /// for this class only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// GetString returns null when the key is absent, so callers receive null rather than an
        /// exception.
        /// </summary>
        internal static string xFieldHasNoValue
        {
            get
            {
                return ResourceManager.GetString("xFieldHasNoValue", resourceCulture);
            }
        }

        internal static string xFieldHasValue
        {
            get
            {
                return ResourceManager.GetString("xFieldHasValue", resourceCulture);
            }
        }
    }
}

namespace Resx.Prineren.Library
{

    /// <summary>
    /// Follows the same pattern as the class above, but reads from the resource set named after
    /// Server and keeps its own manager and culture.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class Server
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Server()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // Separate from the other manager, so changing one class's Culture does not
                    // affect the other.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Prineren.Library.Server", typeof(Server).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this affects every property below, because each passes resourceCulture to
        /// GetString.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Keys in this group are the letter x followed by digits and are used exactly as written.
        /// </summary>
        internal static string x10060
        {
            get
            {
                return ResourceManager.GetString("x10060", resourceCulture);
            }
        }

        internal static string x18456
        {
            get
            {
                return ResourceManager.GetString("x18456", resourceCulture);
            }
        }

        internal static string x4060
        {
            get
            {
                return ResourceManager.GetString("x4060", resourceCulture);
            }
        }

        internal static string x6102
        {
            get
            {
                return ResourceManager.GetString("x6102", resourceCulture);
            }
        }

        internal static string x6104
        {
            get
            {
                return ResourceManager.GetString("x6104", resourceCulture);
            }
        }

        /// <summary>
        /// From here the keys are descriptive names; the text each one returns is defined only in
        /// the resource file.
        /// </summary>
        internal static string xCanNotRestartDisconnectedServer
        {
            get
            {
                return ResourceManager.GetString("xCanNotRestartDisconnectedServer", resourceCulture);
            }
        }

        internal static string xCanNotRestartServerWithNonDbaConnection
        {
            get
            {
                return ResourceManager.GetString("xCanNotRestartServerWithNonDbaConnection", resourceCulture);
            }
        }

        /// <summary>
        /// Each of the following accessors performs a fresh lookup on every read, so a Culture
        /// change takes effect on the next access.
        /// </summary>
        internal static string xDatabaseNameIsNotSpecified
        {
            get
            {
                return ResourceManager.GetString("xDatabaseNameIsNotSpecified", resourceCulture);
            }
        }

        internal static string xDeletePermissionMessage
        {
            get
            {
                return ResourceManager.GetString("xDeletePermissionMessage", resourceCulture);
            }
        }

        internal static string xExecutePermissionMessage
        {
            get
            {
                return ResourceManager.GetString("xExecutePermissionMessage", resourceCulture);
            }
        }

        internal static string xForeignKeyOnDeleteMessage
        {
            get
            {
                return ResourceManager.GetString("xForeignKeyOnDeleteMessage", resourceCulture);
            }
        }

        internal static string xForeignKeyOnInsertMessage
        {
            get
            {
                return ResourceManager.GetString("xForeignKeyOnInsertMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Like every accessor here, this one returns null if the entry is missing for the culture
        /// and has no neutral fallback.
        /// </summary>
        internal static string xIncorrectDbaConnectionServerName
        {
            get
            {
                return ResourceManager.GetString("xIncorrectDbaConnectionServerName", resourceCulture);
            }
        }

        internal static string xIncorrectDbaConnectionUserName
        {
            get
            {
                return ResourceManager.GetString("xIncorrectDbaConnectionUserName", resourceCulture);
            }
        }

        internal static string xInsertPermissionMessage
        {
            get
            {
                return ResourceManager.GetString("xInsertPermissionMessage", resourceCulture);
            }
        }

        internal static string xPrimaryKeyMessage
        {
            get
            {
                return ResourceManager.GetString("xPrimaryKeyMessage", resourceCulture);
            }
        }

        internal static string xSelectPermissionMessage
        {
            get
            {
                return ResourceManager.GetString("xSelectPermissionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// The property name and the lookup key must stay identical, because the key is a string
        /// literal and is not checked when the code compiles.
        /// </summary>
        internal static string xServerNameContainsInvalidCharacters
        {
            get
            {
                return ResourceManager.GetString("xServerNameContainsInvalidCharacters", resourceCulture);
            }
        }

        internal static string xServerNameIsInvalid
        {
            get
            {
                return ResourceManager.GetString("xServerNameIsInvalid", resourceCulture);
            }
        }

        internal static string xServerNameIsNotSpecified
        {
            get
            {
                return ResourceManager.GetString("xServerNameIsNotSpecified", resourceCulture);
            }
        }

        internal static string xServerNamePortNoIsNotNumber
        {
            get
            {
                return ResourceManager.GetString("xServerNamePortNoIsNotNumber", resourceCulture);
            }
        }

        internal static string xUpdatePermissionMessage
        {
            get
            {
                return ResourceManager.GetString("xUpdatePermissionMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Accessors are internal, so only code in this assembly can read these strings.
        /// </summary>
        internal static string xUserNameIsNotSpecified
        {
            get
            {
                return ResourceManager.GetString("xUserNameIsNotSpecified", resourceCulture);
            }
        }

        internal static string xUserPasswordIsNotSpecified
        {
            get
            {
                return ResourceManager.GetString("xUserPasswordIsNotSpecified", resourceCulture);
            }
        }
    }
}
