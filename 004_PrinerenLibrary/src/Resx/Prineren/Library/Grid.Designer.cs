namespace Resx.Prineren.Library {
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан средством "StronglyTypedResourceBuilder"
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Grid {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Grid() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Prineren.Library.Grid", typeof(Grid).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурсов со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string findMethod {
            get {
                return ResourceManager.GetString("findMethod", resourceCulture);
            }
        }
        
        internal static string findMethod_CompleteMatch {
            get {
                return ResourceManager.GetString("findMethod_CompleteMatch", resourceCulture);
            }
        }
        
        internal static string findMethod_PartialMatch {
            get {
                return ResourceManager.GetString("findMethod_PartialMatch", resourceCulture);
            }
        }
        
        internal static string findWhat {
            get {
                return ResourceManager.GetString("findWhat", resourceCulture);
            }
        }
        
        internal static string middleButton {
            get {
                return ResourceManager.GetString("middleButton", resourceCulture);
            }
        }
        
        internal static string noRecords {
            get {
                return ResourceManager.GetString("noRecords", resourceCulture);
            }
        }
        
        internal static string okButton {
            get {
                return ResourceManager.GetString("okButton", resourceCulture);
            }
        }
        
        internal static string This {
            get {
                return ResourceManager.GetString("This", resourceCulture);
            }
        }
        
        internal static string xRecordDoesNotExist {
            get {
                return ResourceManager.GetString("xRecordDoesNotExist", resourceCulture);
            }
        }
    }
}
