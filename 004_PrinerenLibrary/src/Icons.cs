using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using ResourceManager = System.Resources.ResourceManager;

namespace Prineren.Library
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    public class Icons
    {
        private static System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal Icons()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Prineren.Library.Icons", typeof(Icons).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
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
        public static Icon Action
        {
            get
            {
                object obj = ResourceManager.GetObject("Action", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Cellphone
        {
            get
            {
                object obj = ResourceManager.GetObject("Cellphone", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon CheckBox0
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBox0", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon CheckBox1
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckBox1", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon CheckMark0
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckMark0", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon CheckMark1
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckMark1", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Close
        {
            get
            {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Copy
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Database
        {
            get
            {
                object obj = ResourceManager.GetObject("Database", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Databases
        {
            get
            {
                object obj = ResourceManager.GetObject("Databases", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Filter
        {
            get
            {
                object obj = ResourceManager.GetObject("Filter", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Find
        {
            get
            {
                object obj = ResourceManager.GetObject("Find", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Info
        {
            get
            {
                object obj = ResourceManager.GetObject("Info", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Keys
        {
            get
            {
                object obj = ResourceManager.GetObject("Keys", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Lock
        {
            get
            {
                object obj = ResourceManager.GetObject("Lock", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon New
        {
            get
            {
                object obj = ResourceManager.GetObject("New", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Open
        {
            get
            {
                object obj = ResourceManager.GetObject("Open", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Prineren
        {
            get
            {
                object obj = ResourceManager.GetObject("Prineren", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Paste
        {
            get
            {
                object obj = ResourceManager.GetObject("Paste", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon RawArticle
        {
            get
            {
                object obj = ResourceManager.GetObject("RawArticle", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon RawProduct
        {
            get
            {
                object obj = ResourceManager.GetObject("RawProduct", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon RawSubproduct
        {
            get
            {
                object obj = ResourceManager.GetObject("RawSubproduct", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Report
        {
            get
            {
                object obj = ResourceManager.GetObject("Report", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Script
        {
            get
            {
                object obj = ResourceManager.GetObject("Script", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Security
        {
            get
            {
                object obj = ResourceManager.GetObject("Security", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Settings
        {
            get
            {
                object obj = ResourceManager.GetObject("Settings", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon SingleMessage
        {
            get
            {
                object obj = ResourceManager.GetObject("SingleMessage", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Suggest
        {
            get
            {
                object obj = ResourceManager.GetObject("Suggest", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Users
        {
            get
            {
                object obj = ResourceManager.GetObject("Users", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon View
        {
            get
            {
                object obj = ResourceManager.GetObject("View", resourceCulture);
                return ((Icon)(obj));
            }
        }

        public static Icon Web
        {
            get
            {
                object obj = ResourceManager.GetObject("Web", resourceCulture);
                return ((Icon)(obj));
            }
        }
    }
}
