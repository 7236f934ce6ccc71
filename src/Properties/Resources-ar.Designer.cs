namespace Valvovo.ArchivingUI.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // هذة الفئة تم انشاؤها تلقائيًا بواسطة الصف StronglyTypedResourceBuilder
    // باستخدام أداة مثل ResGen أو Visual Studio.
    // لإضافة عضو أو حذف عضو، قم بتحرير ملف .ResX ثم أعِد تشغيل ResGen
    // مع الخيار /str، أو أعِد بناء مشروع VS الخاص بك.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources_ar {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Resources_ar() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
           
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvovo.ArchivingUI.Properties.Resources-ar", typeof(Resources_ar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
           
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كود الحساب .
        /// </summary>
        public static string acCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب .
        /// </summary>
        public static string Account {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة الحساب .
        /// </summary>
        public static string AccountCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AccountCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معلومات الشيك .
        /// </summary>
        public static string AccountCheckInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AccountCheckInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدين / دائن .
        /// </summary>
        public static string acDebitOrCredit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acDebitOrCredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الحساب النهائي .
        /// </summary>
        public static string acFinal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acFinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني .
        /// </summary>
        public static string acLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الحساب .
        /// </summary>
        public static string acName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string acNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب الرئيسي .
        /// </summary>
        public static string acParent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ساري .
        /// </summary>
        public static string Active {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع الحساب .
        /// </summary>
        public static string acType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("acType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إضافة.
        /// </summary>
       
        public static string Add {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كل الصيغ الناسخة.
        /// </summary>
        public static string AllDefinedExtensions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AllDefinedExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to و.
        /// </summary>
        public static string And {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to و / أو.
        /// </summary>
        public static string AndOr {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AndOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركب .
        /// </summary>
        public static string AT_COMPOSITE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AT_COMPOSITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند تكلفة .
        /// </summary>
        public static string AT_COST {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AT_COST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند أخير .
        /// </summary>
        public static string AT_FINAL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AT_FINAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عادي .
        /// </summary>
        public static string AT_NORMAL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AT_NORMAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ من.
        /// </summary>
        public static string BeginningDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BeginningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معلومات الفاتورة .
        /// </summary>
        public static string BillInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BillInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ثنائي.
        /// </summary>
        public static string BoolFieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BoolFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع .
        /// </summary>
        public static string Branch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Branch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصفح.
        /// </summary>
        public static string BrowseBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BrowseBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير واستبدال.
        /// </summary>
        public static string BtnExportAndReplace {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BtnExportAndReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير و الاحتفاظ بالملفات.
        /// </summary>
        public static string BtnExportButKeepBothFiles {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BtnExportButKeepBothFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تخطي.
        /// </summary>
        public static string BtnSkip {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BtnSkip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع .
        /// </summary>
        public static string buBranch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التكلفة .
        /// </summary>
        public static string buCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string buCurrency {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الزبون .
        /// </summary>
        public static string buCust {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buCust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الزبون .
        /// </summary>
        public static string buCustAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buCustAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ .
        /// </summary>
        public static string buDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string buNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرقم .
        /// </summary>
        public static string buNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طريقة الدفع .
        /// </summary>
        public static string buPayType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buPayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم المبيعات .
        /// </summary>
        public static string buSales {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المستودع .
        /// </summary>
        public static string buStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 1 .
        /// </summary>
        public static string buTextFld1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buTextFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 2 .
        /// </summary>
        public static string buTextFld2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buTextFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 3 .
        /// </summary>
        public static string buTextFld3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buTextFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 4 .
        /// </summary>
        public static string buTextFld4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buTextFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المورد .
        /// </summary>
        public static string buVendor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("buVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب .
        /// </summary>
        public static string caAccGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("caAccGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة .
        /// </summary>
        public static string caCostGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("caCostGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عملة .
        /// </summary>
        public static string caCurrencyGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("caCurrencyGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to زبون .
        /// </summary>
        public static string caCustGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("caCustGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ .
        /// </summary>
        public static string caDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("caDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إلغاء.
        /// </summary>
        public static string CancelBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CancelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملغي .
        /// </summary>
        public static string Canceled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب .
        /// </summary>
        public static string chAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب المقابل .
        /// </summary>
        public static string chAccount2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chAccount2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تغيير خاصية فريد إلى لا فريد غير ممكن .
        /// </summary>
        public static string ChangingTheFielToUniqueIsNotPossible {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ChangingTheFielToUniqueIsNotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to البنك .
        /// </summary>
        public static string chBankGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chBankGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع .
        /// </summary>
        public static string chBranchGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chBranchGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند التكلفة 1 .
        /// </summary>
        public static string chCost1GUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chCost1GUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند التكلفة 2 .
        /// </summary>
        public static string chCost2GUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chCost2GUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string chCurrencyPtr {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chCurrencyPtr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to زبون .
        /// </summary>
        public static string chCustomerGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chCustomerGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ .
        /// </summary>
        public static string chDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الاستحقاق .
        /// </summary>
        public static string chDueDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chDueDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معلومات الشيك .
        /// </summary>
        public static string CheckInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CheckInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الملف .
        /// </summary>
        public static string chFileDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chFileDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الملف خارجي .
        /// </summary>
        public static string chFileExt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chFileExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الملف داخلي .
        /// </summary>
        public static string chFileInt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chFileInt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرقم الداخلي .
        /// </summary>
        public static string chIntNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chIntNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string chNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string chNotes2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chNotes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرقم .
        /// </summary>
        public static string chNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى اختيار مجلد لتصدير المستندات المطابقة للمعايير المختارة إليه .
        /// </summary>
        public static string ChooseExportFolder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ChooseExportFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى اختيار مجلد لتصدير المستندات التي تمت عملية النقل بالنسبة لها إلى .
        /// </summary>
        public static string ChooseMigrationResultExportFolder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ChooseMigrationResultExportFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الشركة .
        /// </summary>
        public static string chOrgName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chOrgName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مخصوم .
        /// </summary>
        public static string CHS_DISCOUNTED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_DISCOUNTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تدوير .
        /// </summary>
        public static string CHS_ENDORSEMENT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_ENDORSEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to غير مدفوع .
        /// </summary>
        public static string CHS_NOT_RECORPAID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_NOT_RECORPAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مقبوض تحصيل .
        /// </summary>
        public static string CHS_RECEIVED_COLLECTION {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RECEIVED_COLLECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مقبوض خصم .
        /// </summary>
        public static string CHS_RECEIVED_DISCOUNTING {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RECEIVED_DISCOUNTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مقبوض تدوير .
        /// </summary>
        public static string CHS_RECEIVED_ENDORSEMENT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RECEIVED_ENDORSEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدفوع .
        /// </summary>
        public static string CHS_RECORPAID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RECORPAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدفوع جزئيا .
        /// </summary>
        public static string CHS_RECORPAID_PARTLY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RECORPAID_PARTLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتجع .
        /// </summary>
        public static string CHS_RETURNED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RETURNED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتجع تحصيل .
        /// </summary>
        public static string CHS_RETURNED_COLLECTION {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RETURNED_COLLECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتجع خصم .
        /// </summary>
        public static string CHS_RETURNED_DISCOUNTING {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RETURNED_DISCOUNTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتجع تدوير .
        /// </summary>
        public static string CHS_RETURNED_ENDORSEMENT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_RETURNED_ENDORSEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to غير مسلم .
        /// </summary>
        public static string CHS_UNDELIVERED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_UNDELIVERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحت التحصيل .
        /// </summary>
        public static string CHS_UNDER_COLLECTION {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_UNDER_COLLECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحت الخصم .
        /// </summary>
        public static string CHS_UNDER_DISCOUNTING {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CHS_UNDER_DISCOUNTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحالة .
        /// </summary>
        public static string chState {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع الشيك .
        /// </summary>
        public static string chType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة .
        /// </summary>
        public static string chVal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("chVal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اضغط هنا لإضافة صيغة جديدة (من فضلك قم بمسحها بعد إدخالها).
        /// </summary>
        public static string ClickHereToAddFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ClickHereToAddFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إغلاق.
        /// </summary>
        public static string Close {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ إلى.
        /// </summary>
        public static string ClosingDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ClosingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة مجمع .
        /// </summary>
        public static string CO_COLLECTIVECOSTCENTER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CO_COLLECTIVECOSTCENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة توزيعي .
        /// </summary>
        public static string CO_DISTRIBUTIVECOSTCENTER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CO_DISTRIBUTIVECOSTCENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة عادي .
        /// </summary>
        public static string CO_NORMALCOSTCENTER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CO_NORMALCOSTCENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كود .
        /// </summary>
        public static string coCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني .
        /// </summary>
        public static string coLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن حذف القيمة لأنها مستخدمة في مستند واحد على الأقل .
        /// </summary>
        public static string ComboValueCannetBeDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ComboValueCannetBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل مطلوبة .
        /// </summary>
        public static string ComboValueIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ComboValueIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل مستخدمة بواسطة مستند واحد على الأقل .
        /// </summary>
        public static string ComboValueIsUsedBySomeDocument {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ComboValueIsUsedBySomeDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خصائص قيمة الحقل .
        /// </summary>
        public static string ComboValueProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ComboValueProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار قيمة الحقل .
        /// </summary>
        public static string ComboValueWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ComboValueWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم .
        /// </summary>
        public static string coName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات .
        /// </summary>
        public static string coNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحتوي.
        /// </summary>
        public static string Contains {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة رئيسي .
        /// </summary>
        public static string coParent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة مراكز التكلفة .
        /// </summary>
        public static string CostCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CostCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة  .
        /// </summary>
        public static string CostCenter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CostCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع .
        /// </summary>
        public static string coType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("coType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد المستندات المعثور عليها : .
        /// </summary>
        public static string CountLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الإنشاء .
        /// </summary>
        public static string CreationDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دائن .
        /// </summary>
        public static string Credit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الزبون .
        /// </summary>
        public static string cuAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عنوان .
        /// </summary>
        public static string cuAddress {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منطقة .
        /// </summary>
        public static string cuArea {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to باركود .
        /// </summary>
        public static string cuBarCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuBarCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شهادة .
        /// </summary>
        public static string cuCertificate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدينة .
        /// </summary>
        public static string cuCity {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة .
        /// </summary>
        public static string cuCostGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuCostGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دولة .
        /// </summary>
        public static string cuCountry {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الزبون .
        /// </summary>
        public static string cuCustomerName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuCustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جنس .
        /// </summary>
        public static string cuGender {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuGender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المسؤول .
        /// </summary>
        public static string cuHead {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هوايات .
        /// </summary>
        public static string cuHobbies {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuHobbies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مهنة .
        /// </summary>
        public static string cuJob {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصنيف المهنة .
        /// </summary>
        public static string cuJobCategory {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuJobCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني .
        /// </summary>
        public static string cuLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جنسية .
        /// </summary>
        public static string cuNationality {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuNationality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات .
        /// </summary>
        public static string cuNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صندوق بريد .
        /// </summary>
        public static string cuPOBox {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuPOBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to زبون  .
        /// </summary>
        public static string Customer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة  الزبائن.
        /// </summary>
        public static string CustomerCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomerCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استعلامات خاصة.
        /// </summary>
        public static string CustomQueries {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomQueries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شارع .
        /// </summary>
        public static string cuStreet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuStreet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 1 .
        /// </summary>
        public static string cuUserFld1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuUserFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 2 .
        /// </summary>
        public static string cuUserFld2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuUserFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 3 .
        /// </summary>
        public static string cuUserFld3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuUserFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 4 .
        /// </summary>
        public static string cuUserFld4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuUserFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رمز بريدي .
        /// </summary>
        public static string cuZipCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("cuZipCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحقول.
        /// </summary>
        public static string DataFields {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DataFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ.
        /// </summary>
        public static string DateFieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DateFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عنصر العرض المطلوب غير موجود على قاعدة البيانات! يرجى التحقق من البيانات في قاعدة البيانات.
        /// </summary>
        public static string DbObjectNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DbObjectNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدين .
        /// </summary>
        public static string Debit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مدين و دائن .
        /// </summary>
        public static string DebitAndCredit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DebitAndCredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصيغ الناسخة.
        /// </summary>
        public static string DefinedExtensions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefinedExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to القيمة الافتراضية.
        /// </summary>
        public static string DefualtValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefualtValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حذف.
        /// </summary>
        public static string DeleteBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DeleteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مخصوم .
        /// </summary>
        public static string Discounted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Discounted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معلومات المستند .
        /// </summary>
        public static string DocumentInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قائمة المستندات .
        /// </summary>
        public static string DocumentListWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentListWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ترحيل المستندات العائدة إلى النوع المحدد إلى نوع مستند آخر. سيتم نقل بيانات وملفات كل مستند. بعد الانتهاء من العملية، سيتم حذف المستندات والملفات العائدة للنوع السابق ..
        /// </summary>
        public static string DocumentMigrationDesciption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentMigrationDesciption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تكتمل عملية النقل بشكل غير متناسق بسبب حدوث خطأ ما!.
        /// </summary>
        public static string DocumentMigrationFailed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentMigrationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عفواً! المستند المطلوب غير موجود!.
        /// </summary>
        public static string DocumentNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد المستندات .
        /// </summary>
        public static string DocumentsCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم المستند ك.ب .
        /// </summary>
        public static string DocumentSizeInKB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentSizeInKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد المستندات .
        /// </summary>
        public static string DocumentsNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentsNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مصدر المستند.
        /// </summary>
        public static string DocumentSource {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ... مصادر المستندات.
        /// </summary>
        public static string DocumentSources {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن حذف نوع المستند لأنه مستخدم في مستند واحد على الأقل .
        /// </summary>
        public static string DocumentTypeIsUsedInDocument {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentTypeIsUsedInDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن حذف نوع المستند لانه مستخدم ضمن انواع المستندات المرتبطة بنوع مستندات آخر .
        /// </summary>
        public static string DocumentTypeIsUsedInRelatedTypes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentTypeIsUsedInRelatedTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم نوع المستند .
        /// </summary>
        public static string DocumentTypeName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار أنواع المستندات .
        /// </summary>
        public static string DocumentTypesWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentTypesWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار المستند .
        /// </summary>
        public static string DocumentWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يحتوي.
        /// </summary>
        public static string DoesNotContain {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدم سؤالي مجدداً عن الملفات التالية .
        /// </summary>
        public static string DoNotAskForNextFiles {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DoNotAskForNextFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعديل قائمة.
        /// </summary>
        public static string EditList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("EditList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب .
        /// </summary>
        public static string enAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع .
        /// </summary>
        public static string enBranch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string enCurrency {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ .
        /// </summary>
        public static string enDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تدوير.
        /// </summary>
        public static string Endorsement {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Endorsement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string enNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرقم .
        /// </summary>
        public static string enNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("enNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى اختيار التاريخ.
        /// </summary>
        public static string EnterDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("EnterDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة القيود .
        /// </summary>
        public static string EntryInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("EntryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يساوي.
        /// </summary>
        public static string Equal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فقد من ملف الإعداد معلومات سلسة الاتصال بقاعدة البيانات! يرجى إصلاح ملف الإعداد كي يتم تشغيلة بشكل صحيح.
        /// </summary>
        public static string ErrMissingConnectionString {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrMissingConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ.
        /// </summary>
        public static string Error {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ.
        /// </summary>
        public static string ErrorCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء محاولة حفظ الملف! يرجى تصدير الملف والتأكد من صلاحياتك على المجلد الذي سيحفظ فيه الملفات.
        /// </summary>
        public static string ErrorFileSaving {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorFileSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء محاولة الحصول على معلومات حقول الأرشفة!.
        /// </summary>
        public static string ErrorInitializingArchivingFields {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorInitializingArchivingFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء حذف العنصر من قاعدة البيانات! يرجى التحقق من أن لدى المستخدم صلاحيات الحذف.
        /// </summary>
        public static string ErrorOccuredWhileDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorOccuredWhileDeleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء حفظ البيانات! يرجى التحقق من أن لدى المستخدم الصلاحيات .
        /// </summary>
        public static string ErrorOccuredWhileSavingToDB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorOccuredWhileSavingToDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد مشكلة في قراءة الملف! يرجى التحقق من أن الملف غير مفتوح على برنامج آخر, أو أن مسار الملف في قاعدة البيانات سليم!.
        /// </summary>
        public static string ErrorReadingFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrorReadingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فشل المسح من الماسح الضوئي! يرجى التحقق من توصيل الماسح الصحيح, توصيل الكبل وأنه مغلق, أو توصيل الماسح وفتحه .
        /// </summary>
        public static string ErrScanFailed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ErrScanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير.
        /// </summary>
        public static string ExportBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير المستندات.
        /// </summary>
        public static string ExportDocumentsWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExportDocumentsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير العنصر المحدد إلى.
        /// </summary>
        public static string ExportTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExportTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير إلى مجلد.
        /// </summary>
        public static string ExportToFolderBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExportToFolderBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصيغة .
        /// </summary>
        public static string Extension {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صيغة الملف مطلوبة .
        /// </summary>
        public static string ExtensionIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExtensionIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقل.
        /// </summary>
        public static string Field {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن حذف الحقل لأنه مستخدم في مستند واحد على الأقل واحدة .
        /// </summary>
        public static string FieldCannetBeDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FieldCannetBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل مطلوبة .
        /// </summary>
        public static string FieldIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FieldIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل مستخدمة بواسطة مستند واحد على الأقل .
        /// </summary>
        public static string FieldIsUsedBySomeDocument {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FieldIsUsedBySomeDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل يجب أن تكون فريدة .
        /// </summary>
        public static string FieldMustBeUnique {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FieldMustBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خصائص الحقل .
        /// </summary>
        public static string FieldProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FieldProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد ملفات المستند المختار : .
        /// </summary>
        public static string FileCountLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileCountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد ملف آخر بنفس الاسم المحدد في قاعدة البيانات! يرجى استبدال الملف إن أردت تعديل اسمه!.
        /// </summary>
        public static string FileExists {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار تصدير الملفات .
        /// </summary>
        public static string FileExportWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileExportWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنسيق الملف .
        /// </summary>
        public static string FileFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هذا الملف مفتوح في برنامج آخر .
        /// </summary>
        public static string FileIsBeingUsedByAnotherProcess {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileIsBeingUsedByAnotherProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم نقل الملف التالي بنجاح إلى النوع المحدد .
        /// </summary>
        public static string FileMigratedSuccessfuly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileMigratedSuccessfuly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فشلت عملية نقل المستند إلى النوع المحدد .
        /// </summary>
        public static string FileMigrationFaild {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileMigrationFaild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يمكنك الآن فتح الملف ، تعديله، ثم الضغط على حفظ لإرجاعه إلى قاعدة السانات، أو الضغط على زر الإلغاء إن أردت التراجع عن عملية التعديل .
        /// </summary>
        public static string FileModifyConfirmationInstruction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileModifyConfirmationInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم نسخ الملف مؤقتاً إليك وفتحه على جهازك! عليك نسخ اسم الملف إن أردت تغييره , و بالتالي استبدال الملف في قاعدة البيانات، حيث سيستخدم الاسم الجديد الذي قمت بإدخاله. تابع عملية تعديل الملف ..
        /// </summary>
        public static string FileModifyConfirmationMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileModifyConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الملف .
        /// </summary>
        public static string FileName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مسار الملف غير صحيح! يرجى التحقق من وجود الملف على الجهاز، أو عدم وجود هذا الملف على مستند آخر!.
        /// </summary>
        public static string FileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تمت عملية نقل الملف سابقاً!.
        /// </summary>
        public static string FilesAlreadyMigrated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FilesAlreadyMigrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الملفات .
        /// </summary>
        public static string FilesCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FilesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنسيقات الملفات .
        /// </summary>
        public static string FilesFormats {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FilesFormats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم الملف .
        /// </summary>
        public static string FileSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم الملف يجب أن يكون أصغر من الحجم الأعظمي !.
        /// </summary>
        public static string FileSizeGreaterThanMaxSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileSizeGreaterThanMaxSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إعدادات الملفات .
        /// </summary>
        public static string FilesSettings {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FilesSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنبيه: يوجد ملف آخر من نفس النوع المختار داخل هذا المستند، وهو الآن مسجل بإسم مماثل للملف المنسوخ مع إضافة رقم متسلسل له (1) لتمييزةه.
        /// </summary>
        public static string FileWillBeRenamed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileWillBeRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنبيه: يوجد ملف آخر من نفس النوع المختار داخل هذا المستند، وهو الآن في قائمة الملفات المنسوخة للنوع المختار في هذا المستند.
        /// </summary>
        public static string FileWillBeReplaced {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileWillBeReplaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مكتمل .
        /// </summary>
        public static string Finished {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رمز النموذج .
        /// </summary>
        public static string fmCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string fmCurrency {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ .
        /// </summary>
        public static string fmDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بناء النموذج.
        /// </summary>
        public static string fmDesigner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmDesigner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج الحساب داخل.
        /// </summary>
        public static string fmInAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmInAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج مركز التكلفة داخل.
        /// </summary>
        public static string fmInCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmInCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج المادة داخل.
        /// </summary>
        public static string fmInStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmInStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج الحساب المؤقت داخل.
        /// </summary>
        public static string fmInTempAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmInTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني .
        /// </summary>
        public static string fmLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم .
        /// </summary>
        public static string fmName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string fmNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج الحساب خارج.
        /// </summary>
        public static string fmOutAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmOutAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج مركز التكلفة خارج.
        /// </summary>
        public static string fmOutCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmOutCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج المادة خارج.
        /// </summary>
        public static string fmOutStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmOutStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج الحساب المؤقت خارج.
        /// </summary>
        public static string fmOutTempAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmOutTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النموذج الأم .
        /// </summary>
        public static string fmParentForm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmParentForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النموذج رقم .
        /// </summary>
        public static string fmPhaseNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("fmPhaseNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجلد.
        /// </summary>
        public static string Folder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء البحث عن المجلد المحدد, يرجى التأكد من وجوده على القرص الصلب, أو إعادة ضبط إعدادات البرنامج من قائمة الأدوات!.
        /// </summary>
        public static string FolderNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FolderNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصيغة مطلوبة .
        /// </summary>
        public static string FormatIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FormatIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة نموذج التشغيل .
        /// </summary>
        public static string FormCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FormCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من.
        /// </summary>
        public static string GreaterThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من أو يساوي.
        /// </summary>
        public static string GreaterThanOrEqual {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GreaterThanOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to انقر هنا لإضافة استعلام جديد.
        /// </summary>
        public static string GridViewAlwaysVisibleNewRow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewAlwaysVisibleNewRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إلغاء المرشح .
        /// </summary>
        public static string GridViewClearFilter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewClearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرشّح.
        /// </summary>
        public static string GridViewFilter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to و.
        /// </summary>
        public static string GridViewFilterAnd {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحتوي.
        /// </summary>
        public static string GridViewFilterContains {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (فارغ).
        /// </summary>
        public static string GridViewFilterDistinctValueNull {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (قيمة فارغة).
        /// </summary>
        public static string GridViewFilterDistinctValueStringEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueStringEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يحتوي.
        /// </summary>
        public static string GridViewFilterDoesNotContain {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterDoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ينتهي بـ.
        /// </summary>
        public static string GridViewFilterEndsWith {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خاطئ.
        /// </summary>
        public static string GridViewFilterFalse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هو محتوى في.
        /// </summary>
        public static string GridViewFilterIsContainedIn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsContainedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فارغ.
        /// </summary>
        public static string GridViewFilterIsEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يساوي.
        /// </summary>
        public static string GridViewFilterIsEqualTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من.
        /// </summary>
        public static string GridViewFilterIsGreaterThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من أو يساوي.
        /// </summary>
        public static string GridViewFilterIsGreaterThanOrEqualTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هو أقل من.
        /// </summary>
        public static string GridViewFilterIsLessThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هو أقل من أو يساوي .
        /// </summary>
        public static string GridViewFilterIsLessThanOrEqualTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ليس محتوى في.
        /// </summary>
        public static string GridViewFilterIsNotContainedIn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsNotContainedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فارغ.
        /// </summary>
        public static string GridViewFilterIsNotEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يساوي.
        /// </summary>
        public static string GridViewFilterIsNotEqualTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ليس خال.
        /// </summary>
        public static string GridViewFilterIsNotNull {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsNotNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فارغ.
        /// </summary>
        public static string GridViewFilterIsNull {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تجاهل حالة الحرف.
        /// </summary>
        public static string GridViewFilterMatchCase {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterMatchCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أو.
        /// </summary>
        public static string GridViewFilterOr {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (الجميع).
        /// </summary>
        public static string GridViewFilterSelectAll {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إظهار السجلات التي تحتوي على قيمة حيث.
        /// </summary>
        public static string GridViewFilterShowRowsWithValueThat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterShowRowsWithValueThat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يبدأ بـ.
        /// </summary>
        public static string GridViewFilterStartsWith {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterStartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صحيح.
        /// </summary>
        public static string GridViewFilterTrue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewFilterTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب عمود وقفه هنا لتجميع حسب ذالك العمود.
        /// </summary>
        public static string GridViewGroupPanelText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewGroupPanelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب عمود وقفه هنا لتجميع حسب ذالك العمود.
        /// </summary>
        public static string GridViewGroupPanelTopText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب العمود إلى هنا لإزالة التجميع حسب {0}.
        /// </summary>
        public static string GridViewGroupPanelTopTextGrouped {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopTextGrouped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجموعة  .
        /// </summary>
        public static string Group {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تجميع في الفواتير .
        /// </summary>
        public static string GroupInBill {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GroupInBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقول الأرشفة.
        /// </summary>
        public static string IndexingFields {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("IndexingFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقول الأرشفة هذه هي التي سيقوم نظام الأرشفة باستخدامها في فهرسة مستندات هذا النوع! بعبارة أخرى، سيكون بالإمكان البحث فقط عن المستندات التي حققت أحد الشروط التالية: &quot;يبدأ بـ&quot;, &quot;= &quot;, &quot;&gt;=&quot;, &quot;=&lt;&quot;, &quot;&gt;&quot;, &quot;&lt;&quot; (حسب وقت حقل الأرشفة).
        /// </summary>
        public static string IndexingFieldsInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("IndexingFieldsInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خاصية النوع غير صحيحة! يرجى التحقق من صحة النوع لكي يتمكن النظام من تعديل أو حذف حقل الأرشفة بشكل صحيح .
        /// </summary>
        public static string InvalidTypeID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("InvalidTypeID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إجباري .
        /// </summary>
        public static string IsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("IsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فريد .
        /// </summary>
        public static string IsUnique {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("IsUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to البند غير موجود .
        /// </summary>
        public static string ItemNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ك.ب.
        /// </summary>
        public static string KiloByte {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("KiloByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        public static string LatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنوان اللاتيني.
        /// </summary>
        public static string LatinTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LatinTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أقل من.
        /// </summary>
        public static string LessThan {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أقل من أو يساوي.
        /// </summary>
        public static string LessThanOrEqual {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LessThanOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to القائمة فارغة .
        /// </summary>
        public static string ListIsEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ListIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معلومات عملية التصنيع .
        /// </summary>
        public static string ManufacturingOperationInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ManufacturingOperationInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة المادة .
        /// </summary>
        public static string MatCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MatCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مادة .
        /// </summary>
        public static string Material {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المادة .
        /// </summary>
        public static string MaterialInBill {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MaterialInBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم الأعظمي .
        /// </summary>
        public static string MaximumSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MaximumSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لقد تجاوزت الحد المسموح به من الحروف لهذا الحقل !.
        /// </summary>
        public static string MaxLength_10_Exceeded {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MaxLength_10_Exceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لقد تجاوزت العدد الأعظمي من الحروف المسموح بكتابتها لهذا الحقل.
        /// </summary>
        public static string MaxLengthExceeded {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MaxLengthExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحد الأقصى لحجم ملف المستند ك.ب.
        /// </summary>
        public static string MaxSizeInKB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MaxSizeInKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قائمة.
        /// </summary>
        public static string MenuFieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MenuFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند العرض السعري .
        /// </summary>
        public static string miMatGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("miMatGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وحدة .
        /// </summary>
        public static string miUnity {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("miUnity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string mnCurrencyGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnCurrencyGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ .
        /// </summary>
        public static string mnDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النموذج .
        /// </summary>
        public static string mnFormGUID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnFormGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الدخول .
        /// </summary>
        public static string mnInAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnInAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة الدخول .
        /// </summary>
        public static string mnInCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnInCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الدخول .
        /// </summary>
        public static string mnInDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnInDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مستودع الدخول .
        /// </summary>
        public static string mnInStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnInStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الدخول المؤقت.
        /// </summary>
        public static string mnInTempAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnInTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الدفعة .
        /// </summary>
        public static string mnLOT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnLOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملاحظات .
        /// </summary>
        public static string mnNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الخروج .
        /// </summary>
        public static string mnOutAccount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnOutAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز تكلفة الخروج .
        /// </summary>
        public static string mnOutCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnOutCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الخروج .
        /// </summary>
        public static string mnOutDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnOutDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مستودع الخروج .
        /// </summary>
        public static string mnOutStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnOutStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الخروج المؤقت.
        /// </summary>
        public static string mnOutTempAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnOutTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النموذج .
        /// </summary>
        public static string mnPhaseNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnPhaseNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الوقت على خط الإنتاج .
        /// </summary>
        public static string mnProductionTime {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnProductionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كود .
        /// </summary>
        public static string mnpsCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnpsCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ إلى .
        /// </summary>
        public static string mnpsEndDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnpsEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات .
        /// </summary>
        public static string mnpsNotes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnpsNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to من تاريخ  .
        /// </summary>
        public static string mnpsStartDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnpsStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حالة .
        /// </summary>
        public static string mnpsState {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mnpsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعديل.
        /// </summary>
        public static string ModifyBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ModifyBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بداية الشهر.
        /// </summary>
        public static string MonthBeginning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MonthBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نهاية الشهر.
        /// </summary>
        public static string MonthClosing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MonthClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كود .
        /// </summary>
        public static string mtCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اللون .
        /// </summary>
        public static string mtColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الشركة .
        /// </summary>
        public static string mtCompany {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الوصف .
        /// </summary>
        public static string mtDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قياس .
        /// </summary>
        public static string mtDim {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtDim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المجموعة .
        /// </summary>
        public static string mtGroup {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعريف .
        /// </summary>
        public static string mtIndication {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtIndication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم لاتيني .
        /// </summary>
        public static string mtLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نموذج .
        /// </summary>
        public static string mtModel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم .
        /// </summary>
        public static string mtName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المنشأ .
        /// </summary>
        public static string mtOrigin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtOrigin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وزن .
        /// </summary>
        public static string mtPos {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مصدر .
        /// </summary>
        public static string mtProvenance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtProvenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوعية .
        /// </summary>
        public static string mtQuality {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("mtQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم.
        /// </summary>
        public static string Name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقل الاسم مطلوب .
        /// </summary>
        public static string NameIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جديد.
        /// </summary>
        public static string NewBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NewBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مستند جديد .
        /// </summary>
        public static string NewFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NewFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا.
        /// </summary>
        public static string No {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الصيغ المسموح بها .
        /// </summary>
        public static string NoAllowedExtensions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoAllowedExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يوجد مستندات بحاجة إلى نقل!.
        /// </summary>
        public static string NoDocumentNeedToBeMigrated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoDocumentNeedToBeMigrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to no matching characters found.
        /// </summary>
        public static string NoMatchingCharacters {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoMatchingCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to توقف البحث عند النتيجة الأخيرة!.
        /// </summary>
        public static string NoNextResults {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoNextResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يملك المستخدم صلاحية الوصول للملف!.
        /// </summary>
        public static string NoPermission {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to توقف البحث عند النتيجة الأولى!.
        /// </summary>
        public static string NoPreviousResults {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoPreviousResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يوجد نوع مستند لهذا الملف! يرجى نسخ الملف على جهازك, حذفه, وبعدها استبداله بملف آخر ذو نوع مستند يدعم هذا النوع!.
        /// </summary>
        public static string NoRelatedDocumentType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoRelatedDocumentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يوجد نتائج!.
        /// </summary>
        public static string NoResultsFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoResultsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يوجد مستند محدد! يجب اختيار مستند واحد في كل مرة!.
        /// </summary>
        public static string NoSelection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم الدفع.
        /// </summary>
        public static string Not_paid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Not_paid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم الاستلام.
        /// </summary>
        public static string Not_Received {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Not_Received", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملف يملك صيغة ناسخة غير مسموح بها! يمكنك النسخ بأي صيغة من التالية فقط:.
        /// </summary>
        public static string NotAllowedExtension {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NotAllowedExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يساوي.
        /// </summary>
        public static string NotEqual {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (--لا شيء--).
        /// </summary>
        public static string NullComboItem {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NullComboItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقمي.
        /// </summary>
        public static string NumberFieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NumberFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ القبول .
        /// </summary>
        public static string oAADATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oAADATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الحساب .
        /// </summary>
        public static string oAccountNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oAccountNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الإضافة .
        /// </summary>
        public static string oADDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oADDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الموافقة .
        /// </summary>
        public static string oAPDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oAPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موضع الوصول .
        /// </summary>
        public static string oArrivalPosition {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oArrivalPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الارسال .
        /// </summary>
        public static string oASDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oASDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المصرف .
        /// </summary>
        public static string oBank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع .
        /// </summary>
        public static string oBranch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة .
        /// </summary>
        public static string oCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم بطاقة الائتمان .
        /// </summary>
        public static string oCreditNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oCreditNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة .
        /// </summary>
        public static string oCurrency {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب العميل .
        /// </summary>
        public static string oCustAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oCustAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل .
        /// </summary>
        public static string oCustomer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ .
        /// </summary>
        public static string oDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شروط التسليم .
        /// </summary>
        public static string oDeliveryConditions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oDeliveryConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم.
        /// </summary>
        public static string oFinished {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موافق.
        /// </summary>
        public static string OkBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OkBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرقم .
        /// </summary>
        public static string oNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شروط الشحن .
        /// </summary>
        public static string oORDERSHIPCONDITION {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oORDERSHIPCONDITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فشل استدعاء دوال مدير الملفات!.
        /// </summary>
        public static string OpenDSMFailed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OpenDSMFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to هناك عملية قيد التنفيذ حالياً! يرجى الانتظار.
        /// </summary>
        public static string OperationInProgressPleaseWait {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OperationInProgressPleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مشغل.
        /// </summary>
        public static string Operator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أو.
        /// </summary>
        public static string Or {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ترحيل مستندات الطلب .
        /// </summary>
        public static string OrderDocumentsMigration {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OrderDocumentsMigration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة الطلبية .
        /// </summary>
        public static string OrderInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OrderInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ قبول العقد .
        /// </summary>
        public static string oSADATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oSADATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طريقة البيع .
        /// </summary>
        public static string oSales {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الموافقة .
        /// </summary>
        public static string oSDDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oSDDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شركة الشحن .
        /// </summary>
        public static string oShippingCompany {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oShippingCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طريقة الشحن .
        /// </summary>
        public static string oShippingType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oShippingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ التسليم .
        /// </summary>
        public static string oSPDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oSPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ التسليم .
        /// </summary>
        public static string oSSDATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oSSDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المستودع .
        /// </summary>
        public static string oStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 1 .
        /// </summary>
        public static string oTextFld1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oTextFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 2 .
        /// </summary>
        public static string oTextFld2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oTextFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 3 .
        /// </summary>
        public static string oTextFld3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oTextFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص 4 .
        /// </summary>
        public static string oTextFld4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oTextFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ نقص في الذاكرة!.
        /// </summary>
        public static string OutOfMemoryException {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMemoryException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المورد .
        /// </summary>
        public static string oVendor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("oVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استلام جزئي.
        /// </summary>
        public static string Partially_received {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Partially_received", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تسوية جزئية.
        /// </summary>
        public static string Partially_Settled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Partially_Settled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دفع.
        /// </summary>
        public static string Pay {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Pay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نقدي.
        /// </summary>
        public static string PayCash {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PayCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ائتمان.
        /// </summary>
        public static string PayCredit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PayCredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أخرى.
        /// </summary>
        public static string PayOther {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PayOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة خطة الإنتاج .
        /// </summary>
        public static string ProductionPlanInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProductionPlanInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to انقر هنا لإضافة استعلام جديد...
        /// </summary>
        public static string QueryBuilderClickHereToAddRule {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QueryBuilderClickHereToAddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد استعلام باسم {0} سيتم استبداله. هل تريد متابعة الحفظ؟.
        /// </summary>
        public static string QueryExistDoUWantContinue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QueryExistDoUWantContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خصائص الاستعلام .
        /// </summary>
        public static string QueryProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QueryProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استلام.
        /// </summary>
        public static string Receive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحديث.
        /// </summary>
        public static string RefreshBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RefreshBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدم تكرار الصيغ الناسخة للمستند الواحد .
        /// </summary>
        public static string RepeatedFormats {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RepeatedFormats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to توجد بعض المشاكل: لا يمكن أن تكون حقول الاستعلام/المعايير فارغة!.
        /// </summary>
        public static string RulesCanNotBeEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RulesCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حفظ.
        /// </summary>
        public static string SaveBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SaveBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جاري الحفظ...
        /// </summary>
        public static string SavingInProgress {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SavingInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مسح.
        /// </summary>
        public static string ScanBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ScanBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا تدعم صيغة الملف المراد مسحه!.
        /// </summary>
        public static string ScanFileExtensionsNotSuppoted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ScanFileExtensionsNotSuppoted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار الملف الممسوح.
        /// </summary>
        public static string ScanFileWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ScanFileWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ماسح.
        /// </summary>
        public static string Scanner {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Scanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى اختيار الماسح قبل استخدامه!.
        /// </summary>
        public static string ScannerIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ScannerIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بحث.
        /// </summary>
        public static string Search {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to البحث عن المستندات.
        /// </summary>
        public static string SearchDocuments {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SearchDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار نتائج البحث.
        /// </summary>
        public static string SearchResultsWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SearchResultsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتفع.
        /// </summary>
        public static string SecHigh {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SecHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منخفض.
        /// </summary>
        public static string SecLow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SecLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to متوسط.
        /// </summary>
        public static string SecMid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SecMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مستوى الصلاحية .
        /// </summary>
        public static string Security {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى اختيار بند من القائمة!.
        /// </summary>
        public static string SelectMenuItem {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SelectMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حوار إعدادات البرنامج.
        /// </summary>
        public static string SettingsWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SettingsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إظهار المستندات الملحقة بشكل تلقائي .
        /// </summary>
        public static string ShowAttachedDocumentsByDefault {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ShowAttachedDocumentsByDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم .
        /// </summary>
        public static string SizeInKB {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SizeInKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم الاجمالي بالكيلوبايت : .
        /// </summary>
        public static string SizeLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SizeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم الحد المسموح به للملف يجب أن ينحصر بين الصفر و 100 ميغا بايت!.
        /// </summary>
        public static string SizeMustBeBetweenZeroAnd100MegaByte {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SizeMustBeBetweenZeroAnd100MegaByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم الحد المسموح به للملف يجب أن يكون أكبر من الصفر!.
        /// </summary>
        public static string SizeMustBeGreaterThanZero {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SizeMustBeGreaterThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تخطي الملف.
        /// </summary>
        public static string SkipFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SkipFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عقد .
        /// </summary>
        public static string SO_CONTRACT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SO_CONTRACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  موازنة مقدرة مؤقتة .
        /// </summary>
        public static string SO_ESTIMATED_BUDGET {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SO_ESTIMATED_BUDGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدة بنود .
        /// </summary>
        public static string SO_MULTIITEMS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SO_MULTIITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عروض .
        /// </summary>
        public static string SO_OFFERS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SO_OFFERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مبيعات .
        /// </summary>
        public static string SO_SALES {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SO_SALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صنف .
        /// </summary>
        public static string soClass {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to كود .
        /// </summary>
        public static string soCode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة .
        /// </summary>
        public static string soCost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الزبون .
        /// </summary>
        public static string soCuAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soCuAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجموعة .
        /// </summary>
        public static string soGroup {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم لاتيني .
        /// </summary>
        public static string soLatinName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب المادة .
        /// </summary>
        public static string soMatAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soMatAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب حسم المادة .
        /// </summary>
        public static string soMatDiscAcc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soMatDiscAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم .
        /// </summary>
        public static string soName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع .
        /// </summary>
        public static string soType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("soType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مصدر.
        /// </summary>
        public static string Source {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة العروض الخاصة .
        /// </summary>
        public static string SpecialOfferCardInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecialOfferCardInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ابدأ.
        /// </summary>
        public static string Start {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منفذة .
        /// </summary>
        public static string STATE_COMPLETED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STATE_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مؤجلة .
        /// </summary>
        public static string STATE_DELAYED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STATE_DELAYED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مثبتة .
        /// </summary>
        public static string STATE_FIXED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STATE_FIXED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المستودع .
        /// </summary>
        public static string Store {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Store", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نصي.
        /// </summary>
        public static string TextFieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم القسم .
        /// </summary>
        public static string Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ اليوم.
        /// </summary>
        public static string TodayDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TodayDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النوع .
        /// </summary>
        public static string Type {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ إضافة المستند.
        /// </summary>
        public static string UiSearchFieldDocumentAddingDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentAddingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنوان اللاتيني للمستند.
        /// </summary>
        public static string UiSearchFieldDocumentLatainName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentLatainName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عنوان المستند.
        /// </summary>
        public static string UiSearchFieldDocumentName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع المستند.
        /// </summary>
        public static string UiSearchFieldDocumentType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مرتجع .
        /// </summary>
        public static string Undelivered {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Undelivered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحت التحصيل.
        /// </summary>
        public static string Under_Collection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Under_Collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  تحت الخصم.
        /// </summary>
        public static string Under_Discounting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Under_Discounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيد التنفيذ.
        /// </summary>
        public static string UnFinished {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن أن يكون للقيمات المختلفة في القائمة نفس النص المعروض، نظراً لاستخدام النص المعروض كمفتاح للقائمة! القيمة {0}، لها نفس النص المعروض {1} كما القيمة {2}!.
        /// </summary>
        public static string UniqueComboValueDisplayTextIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueComboValueDisplayTextIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن أن يكون للقيمات المختلفة في القائمة نفس النص المعروض باللغة اللاتينية، نظراً لاستخدام النص المعروض باللغة اللاتينية كمفتاح للقائمة! القيمة {0}، لها نفس النص المعروض باللغة اللاتينية {1} كما القيمة {2}!.
        /// </summary>
        public static string UniqueComboValueLatinDisplayTextIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueComboValueLatinDisplayTextIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد مستند باسم {0} في قاعدة البيانات! لا يمكن استخدام نفس الاسم لمستند آخر، نظراً لاستخدام الأرشفة باعتبار الاسم فريد!.
        /// </summary>
        public static string UniqueDocumentLatinTitleIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueDocumentLatinTitleIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد مستند باسم اللاتيني {0} في قاعدة البيانات! لا يمكن استخدام نفس الاسم اللاتيني لمستند آخر، نظراً لاستخدام الأرشفة باعتبار الاسم اللاتيني فريد!.
        /// </summary>
        public static string UniqueDocumentTitleIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueDocumentTitleIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد نوع مستند باسم اللاتيني {0} في قاعدة البيانات، وقيل من نوع المستند {1}! لا يمكن استخدام نفس الاسم اللاتيني لمستند آخر، نظراً لاستخدام الأرشفة باعتبار الاسم اللاتيني فريد!.
        /// </summary>
        public static string UniqueDocumentTypeLatinNameIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueDocumentTypeLatinNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد نوع مستند باسم {0} في قاعدة البيانات! لا يمكن استخدام نفس الاسم لنوع مستند آخر، نظراً لاستخدام الأرشفة باعتبار الاسم فريد!.
        /// </summary>
        public static string UniqueDocumentTypeNameIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueDocumentTypeNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد حقل آخر باسم لاتيني {0} على هذا النوع من المستندات ، وقيمته {1}! لا يمكن وجود نفس الاسم اللاتيني لحقلين مختلفين، نظراً لاستخدام الأرشفة باعتبار الاسم اللاتيني فريد!.
        /// </summary>
        public static string UniqueFieldLatinNameIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueFieldLatinNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد حقل آخر باسم {0} على هذا النوع من المستندات! لا يمكن وجود نفس الاسم لحقلين مختلفين، نظراً لاستخدام الأرشفة باعتبار الاسم فريد!.
        /// </summary>
        public static string UniqueFieldNameIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueFieldNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يوجد استعلام آخر باسم {0}! لا يمكن استخدام نفس الاسم لاستعلام آخر, نظراً لاستخدام الأرشفة باعتبار الاسم فريد!.
        /// </summary>
        public static string UniqueQueryNameIndexErrorMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UniqueQueryNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to(عدم تحديد)غير محددة.
        /// </summary>
        public static string Unit1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Unit1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to سنتيمتر مكعب.
        /// </summary>
        public static string Unit2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Unit2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to سنتيمتر مربع.
        /// </summary>
        public static string Unit3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Unit3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مستخدم .
        /// </summary>
        public static string User {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة.
        /// </summary>
        public static string Value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عرض.
        /// </summary>
        public static string ViewBtn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ViewBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عرض المصدر.
        /// </summary>
        public static string ViewSource {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ViewSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنبيه: التغييرات التي ستجريها على الملف لن تنعكس على البرنامج ولن تحفظ في قواعد بيانات البرنامج عند الضغط على زر &apos;حفظ&apos;، بل ستعتبر ملفاً جديداً سينشئه البرنامج ضمن قاعدة البيانات! في حال أراد المستخدم الحفظ على الصيغة الاستعلام الأولى يجب رفض التغييرات وإغلاق مصدر البيانات.
        /// </summary>
        public static string WarningFileChangesWillNotBeSaved {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WarningFileChangesWillNotBeSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحذير! يوجد بعض الملفات التي لا يستطيع البرنامج مساعدتك على التعديل عليها، لان الملف نوعه يختلف عن نوع الملفات للمستند نفسة.
        /// </summary>
        public static string WarningFileNoModificationPermission {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WarningFileNoModificationPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحذير: لا يوجد ملفات مرتبطة بالمستند! يرجى التأكد من عدم وجود ملف تحديداً للمستند الحالي أثناء وجوده في شاشة الإضافة!.
        /// </summary>
        public static string WarningNoFilesArchived {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WarningNoFilesArchived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تنبيه.
        /// </summary>
        public static string WarnningCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WarnningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نعم.
        /// </summary>
        public static string Yes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
