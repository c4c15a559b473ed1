namespace ProductActivationWizard {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ProductActivationWizard.LocalStrings", typeof(LocalStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ACTION {
            get {
                return ResourceManager.GetString("ACTION", resourceCulture);
            }
        }
        
        internal static string ACTIVATEMACHINE {
            get {
                return ResourceManager.GetString("ACTIVATEMACHINE", resourceCulture);
            }
        }
        
        internal static string ACTIVATION {
            get {
                return ResourceManager.GetString("ACTIVATION", resourceCulture);
            }
        }
        
        internal static string ACTIVATIONFILE {
            get {
                return ResourceManager.GetString("ACTIVATIONFILE", resourceCulture);
            }
        }
        
        internal static string ACTIVATIONWIZ {
            get {
                return ResourceManager.GetString("ACTIVATIONWIZ", resourceCulture);
            }
        }
        
        internal static string ACTIVEATEFROMFILE {
            get {
                return ResourceManager.GetString("ACTIVEATEFROMFILE", resourceCulture);
            }
        }
        
        internal static string ACTIVEATEFROMFILE2 {
            get {
                return ResourceManager.GetString("ACTIVEATEFROMFILE2", resourceCulture);
            }
        }
        
        internal static string BINDTOIP {
            get {
                return ResourceManager.GetString("BINDTOIP", resourceCulture);
            }
        }
        
        internal static string BINDTOMACHINE {
            get {
                return ResourceManager.GetString("BINDTOMACHINE", resourceCulture);
            }
        }
        
        internal static string BROWSE {
            get {
                return ResourceManager.GetString("BROWSE", resourceCulture);
            }
        }
        
        internal static string CANCELLED {
            get {
                return ResourceManager.GetString("CANCELLED", resourceCulture);
            }
        }
        
        internal static string CHOOSEACTIVATIONFILE {
            get {
                return ResourceManager.GetString("CHOOSEACTIVATIONFILE", resourceCulture);
            }
        }
        
        internal static string CHOOSEBIN {
            get {
                return ResourceManager.GetString("CHOOSEBIN", resourceCulture);
            }
        }
        
        internal static string CONFIRMCLOSE {
            get {
                return ResourceManager.GetString("CONFIRMCLOSE", resourceCulture);
            }
        }
        
        internal static string COPYLICENSEFILE {
            get {
                return ResourceManager.GetString("COPYLICENSEFILE", resourceCulture);
            }
        }
        
        internal static string CREATEACCOUNT {
            get {
                return ResourceManager.GetString("CREATEACCOUNT", resourceCulture);
            }
        }
        
        internal static string DOTANNOTATE {
            get {
                return ResourceManager.GetString("DOTANNOTATE", resourceCulture);
            }
        }
        
        internal static string DOTIMAGEDOC {
            get {
                return ResourceManager.GetString("DOTIMAGEDOC", resourceCulture);
            }
        }
        
        internal static string EMAILFILE {
            get {
                return ResourceManager.GetString("EMAILFILE", resourceCulture);
            }
        }
        
        internal static string EMAILTITLE {
            get {
                return ResourceManager.GetString("EMAILTITLE", resourceCulture);
            }
        }
        
        internal static string ENTEREMAIL {
            get {
                return ResourceManager.GetString("ENTEREMAIL", resourceCulture);
            }
        }
        
        internal static string ENTERLOGON {
            get {
                return ResourceManager.GetString("ENTERLOGON", resourceCulture);
            }
        }
        
        internal static string ENTERPASSWORD {
            get {
                return ResourceManager.GetString("ENTERPASSWORD", resourceCulture);
            }
        }
        
        internal static string FINISHED1 {
            get {
                return ResourceManager.GetString("FINISHED1", resourceCulture);
            }
        }
        
        internal static string FINISHED2 {
            get {
                return ResourceManager.GetString("FINISHED2", resourceCulture);
            }
        }
        
        internal static string FINISHED3 {
            get {
                return ResourceManager.GetString("FINISHED3", resourceCulture);
            }
        }
        
        internal static string FINISHINSTRUCTION {
            get {
                return ResourceManager.GetString("FINISHINSTRUCTION", resourceCulture);
            }
        }
        
        internal static string FINISHINSTRUCTION2 {
            get {
                return ResourceManager.GetString("FINISHINSTRUCTION2", resourceCulture);
            }
        }
        
        internal static string FREEPHOTOACTIVATED {
            get {
                return ResourceManager.GetString("FREEPHOTOACTIVATED", resourceCulture);
            }
        }
        
        internal static string HAS_ACTIVATED {
            get {
                return ResourceManager.GetString("HAS_ACTIVATED", resourceCulture);
            }
        }
        
        internal static string HAS_ACTIVATED2 {
            get {
                return ResourceManager.GetString("HAS_ACTIVATED2", resourceCulture);
            }
        }
        
        internal static string HEADERLOGIN1 {
            get {
                return ResourceManager.GetString("HEADERLOGIN1", resourceCulture);
            }
        }
        
        internal static string HEADERLOGIN2 {
            get {
                return ResourceManager.GetString("HEADERLOGIN2", resourceCulture);
            }
        }
        
        internal static string INCORRECTPASSWORD {
            get {
                return ResourceManager.GetString("INCORRECTPASSWORD", resourceCulture);
            }
        }
        
        internal static string INVALID_SERIAL {
            get {
                return ResourceManager.GetString("INVALID_SERIAL", resourceCulture);
            }
        }
        
        internal static string NOCONNECTION {
            get {
                return ResourceManager.GetString("NOCONNECTION", resourceCulture);
            }
        }
        
        internal static string NOCONNECTION2 {
            get {
                return ResourceManager.GetString("NOCONNECTION2", resourceCulture);
            }
        }
        
        internal static string NOCONNECTION3 {
            get {
                return ResourceManager.GetString("NOCONNECTION3", resourceCulture);
            }
        }
        
        internal static string NOCONNECTION4 {
            get {
                return ResourceManager.GetString("NOCONNECTION4", resourceCulture);
            }
        }
        
        internal static string NOEMAIL {
            get {
                return ResourceManager.GetString("NOEMAIL", resourceCulture);
            }
        }
        
        internal static string NOFILE {
            get {
                return ResourceManager.GetString("NOFILE", resourceCulture);
            }
        }
        
        internal static string NOSERVERIP {
            get {
                return ResourceManager.GetString("NOSERVERIP", resourceCulture);
            }
        }
        
        internal static string PASSWORDTITLE {
            get {
                return ResourceManager.GetString("PASSWORDTITLE", resourceCulture);
            }
        }
        
        internal static string PROCESSING {
            get {
                return ResourceManager.GetString("PROCESSING", resourceCulture);
            }
        }
        
        internal static string PRODUCT_ACTIVATION {
            get {
                return ResourceManager.GetString("PRODUCT_ACTIVATION", resourceCulture);
            }
        }
        
        internal static string PRODUCTACTIVATED {
            get {
                return ResourceManager.GetString("PRODUCTACTIVATED", resourceCulture);
            }
        }
        
        internal static string REQUESTCOMPLETE {
            get {
                return ResourceManager.GetString("REQUESTCOMPLETE", resourceCulture);
            }
        }
        
        internal static string REQUESTEVAL {
            get {
                return ResourceManager.GetString("REQUESTEVAL", resourceCulture);
            }
        }
        
        internal static string REQUESTEVAL2 {
            get {
                return ResourceManager.GetString("REQUESTEVAL2", resourceCulture);
            }
        }
        
        internal static string REQUESTPASSWORD {
            get {
                return ResourceManager.GetString("REQUESTPASSWORD", resourceCulture);
            }
        }
        
        internal static string SELECTOPTION {
            get {
                return ResourceManager.GetString("SELECTOPTION", resourceCulture);
            }
        }

        internal static string SELECTPRODUCT {
            get {
                return ResourceManager.GetString("SELECTPRODUCT", resourceCulture);
            }
        }

        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }

        internal static string SERIALACTIVATION {
            get {
                return ResourceManager.GetString("SERIALACTIVATION", resourceCulture);
            }
        }
        
        internal static string SERIALNUM_1 {
            get {
                return ResourceManager.GetString("SERIALNUM_1", resourceCulture);
            }
        }
        
        internal static string SERIALNUM_2 {
            get {
                return ResourceManager.GetString("SERIALNUM_2", resourceCulture);
            }
        }
        
        internal static string SERIALTITLE {
            get {
                return ResourceManager.GetString("SERIALTITLE", resourceCulture);
            }
        }
        
        internal static string SERVERIP {
            get {
                return ResourceManager.GetString("SERVERIP", resourceCulture);
            }
        }
        
        internal static string SERVERIPEXP {
            get {
                return ResourceManager.GetString("SERVERIPEXP", resourceCulture);
            }
        }
        
        internal static string SERVERNAME {
            get {
                return ResourceManager.GetString("SERVERNAME", resourceCulture);
            }
        }
        
        internal static string SERVERSERIAL {
            get {
                return ResourceManager.GetString("SERVERSERIAL", resourceCulture);
            }
        }
        
        internal static string THE_SERIAL {
            get {
                return ResourceManager.GetString("THE_SERIAL", resourceCulture);
            }
        }
        
        internal static string TOOLKIT {
            get {
                return ResourceManager.GetString("TOOLKIT", resourceCulture);
            }
        }
        
        internal static string VIEWLICENSES {
            get {
                return ResourceManager.GetString("VIEWLICENSES", resourceCulture);
            }
        }
    }
}
