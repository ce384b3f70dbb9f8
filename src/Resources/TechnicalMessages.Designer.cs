namespace Ident.ReportExport.Resources {
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    public class TechnicalMessages {
        
        private static System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public TechnicalMessages() {
        }
        
        public static object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resourceManager == null)) {
                    // Get thread synchronization lock.
                    global::System.Threading.Monitor.Enter(InternalSyncObject);
                    try {
                        if ((_resourceManager == null)) {
                            global::System.Threading.Interlocked.Exchange(ref _resourceManager, new global::System.Resources.ResourceManager("Ident.ReportExport.Resources.TechnicalMessages", typeof(TechnicalMessages).Assembly));
                        }
                    }
                    finally {
                        // Release thread synchronization lock.
                        global::System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string FailedToGenerateReportExceptionText {
            get {
                return ResourceManager.GetString("FailedToGenerateReportExceptionText", _resourceCulture);
            }
        }
        
        public class ResourceNames {
            
            public const string FailedToGenerateReportExceptionText = "FailedToGenerateReportExceptionText";
            
            public ResourceNames() {
            }
        }
        
        public class MessageKeys {
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _FailedToGenerateReportExceptionText;
            
            static MessageKeys() {
                _FailedToGenerateReportExceptionText = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, "FailedToGenerateReportExceptionText", 360000);
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey FailedToGenerateReportExceptionText {
                get {
                    return _FailedToGenerateReportExceptionText;
                }
            }
        }
    }
}
