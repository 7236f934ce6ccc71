namespace Valvovo.ArchivingUI.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources_fr {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_fr() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvovo.ArchivingUI.Properties.Resources-fr", typeof(Resources_fr).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب.
        /// </summary>
        internal static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الحساب.
        /// </summary>
        internal static string acFinal {
            get {
                return ResourceManager.GetString("acFinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string acLatinName {
            get {
                return ResourceManager.GetString("acLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string acName {
            get {
                return ResourceManager.GetString("acName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string acNotes {
            get {
                return ResourceManager.GetString("acNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب الاب.
        /// </summary>
        internal static string acParent {
            get {
                return ResourceManager.GetString("acParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع الحساب.
        /// </summary>
        internal static string acType {
            get {
                return ResourceManager.GetString("acType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إضافة.
        /// </summary>
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to و.
        /// </summary>
        internal static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to و / أو.
        /// </summary>
        internal static string AndOr {
            get {
                return ResourceManager.GetString("AndOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحائزنهائي.
        /// </summary>
        internal static string AT_FINAL {
            get {
                return ResourceManager.GetString("AT_FINAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحائزعادي.
        /// </summary>
        internal static string AT_NORMAL {
            get {
                return ResourceManager.GetString("AT_NORMAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ البداية.
        /// </summary>
        internal static string BeginningDate {
            get {
                return ResourceManager.GetString("BeginningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to منطقي.
        /// </summary>
        internal static string BoolFieldType {
            get {
                return ResourceManager.GetString("BoolFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فرع.
        /// </summary>
        internal static string Branch {
            get {
                return ResourceManager.GetString("Branch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استعراض.
        /// </summary>
        internal static string BrowseBtn {
            get {
                return ResourceManager.GetString("BrowseBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دمج.
        /// </summary>
        internal static string BtnExportButKeepBothFiles {
            get {
                return ResourceManager.GetString("BtnExportButKeepBothFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فرع.
        /// </summary>
        internal static string buBranch {
            get {
                return ResourceManager.GetString("buBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة.
        /// </summary>
        internal static string buCurrency {
            get {
                return ResourceManager.GetString("buCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل.
        /// </summary>
        internal static string buCust {
            get {
                return ResourceManager.GetString("buCust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب العميل.
        /// </summary>
        internal static string buCustAcc {
            get {
                return ResourceManager.GetString("buCustAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ.
        /// </summary>
        internal static string buDate {
            get {
                return ResourceManager.GetString("buDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المندوب.
        /// </summary>
        internal static string buSales {
            get {
                return ResourceManager.GetString("buSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان1.
        /// </summary>
        internal static string buTextFld1 {
            get {
                return ResourceManager.GetString("buTextFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان2.
        /// </summary>
        internal static string buTextFld2 {
            get {
                return ResourceManager.GetString("buTextFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان3.
        /// </summary>
        internal static string buTextFld3 {
            get {
                return ResourceManager.GetString("buTextFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان4.
        /// </summary>
        internal static string buTextFld4 {
            get {
                return ResourceManager.GetString("buTextFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب.
        /// </summary>
        internal static string caAccGUID {
            get {
                return ResourceManager.GetString("caAccGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة المقابل.
        /// </summary>
        internal static string caCostGUID {
            get {
                return ResourceManager.GetString("caCostGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة.
        /// </summary>
        internal static string caCurrencyGUID {
            get {
                return ResourceManager.GetString("caCurrencyGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل.
        /// </summary>
        internal static string caCustGUID {
            get {
                return ResourceManager.GetString("caCustGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ.
        /// </summary>
        internal static string caDate {
            get {
                return ResourceManager.GetString("caDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إلغاء الأمر.
        /// </summary>
        internal static string CancelBtn {
            get {
                return ResourceManager.GetString("CancelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المصرف.
        /// </summary>
        internal static string chBankGUID {
            get {
                return ResourceManager.GetString("chBankGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل.
        /// </summary>
        internal static string chCustomerGUID {
            get {
                return ResourceManager.GetString("chCustomerGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اختر مجلد التصدير.
        /// </summary>
        internal static string ChooseExportFolder {
            get {
                return ResourceManager.GetString("ChooseExportFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدد مجلد تصدير نتائج الترحيل.
        /// </summary>
        internal static string ChooseMigrationResultExportFolder {
            get {
                return ResourceManager.GetString("ChooseMigrationResultExportFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جهة إصدار.
        /// </summary>
        internal static string chOrgName {
            get {
                return ResourceManager.GetString("chOrgName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحالة.
        /// </summary>
        internal static string chState {
            get {
                return ResourceManager.GetString("chState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to النوع.
        /// </summary>
        internal static string chType {
            get {
                return ResourceManager.GetString("chType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اضغط هنا لاضافة نوع.
        /// </summary>
        internal static string ClickHereToAddFormat {
            get {
                return ResourceManager.GetString("ClickHereToAddFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إغلاق.
        /// </summary>
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التاريخ الاقفال.
        /// </summary>
        internal static string ClosingDate {
            get {
                return ResourceManager.GetString("ClosingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجموعة مراكز تكلفة رئيسية.
        /// </summary>
        internal static string CO_NORMALCOSTCENTER {
            get {
                return ResourceManager.GetString("CO_NORMALCOSTCENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رمز المركز.
        /// </summary>
        internal static string coCode {
            get {
                return ResourceManager.GetString("coCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string coLatinName {
            get {
                return ResourceManager.GetString("coLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنصر لايمكن حذفه.
        /// </summary>
        internal static string ComboValueCannetBeDeleted {
            get {
                return ResourceManager.GetString("ComboValueCannetBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة اللائحة غير لصحيحة.
        /// </summary>
        internal static string ComboValueIsRequired {
            get {
                return ResourceManager.GetString("ComboValueIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنصر لايمكن حذفه لأنه مستخدم من قبل بعض المستندات.
        /// </summary>
        internal static string ComboValueIsUsedBySomeDocument {
            get {
                return ResourceManager.GetString("ComboValueIsUsedBySomeDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خصائص عناصر البند.
        /// </summary>
        internal static string ComboValueProperties {
            get {
                return ResourceManager.GetString("ComboValueProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عناصر البند.
        /// </summary>
        internal static string ComboValueWindow {
            get {
                return ResourceManager.GetString("ComboValueWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string coName {
            get {
                return ResourceManager.GetString("coName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string coNotes {
            get {
                return ResourceManager.GetString("coNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحتوي.
        /// </summary>
        internal static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة.
        /// </summary>
        internal static string CostCenter {
            get {
                return ResourceManager.GetString("CostCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع.
        /// </summary>
        internal static string coType {
            get {
                return ResourceManager.GetString("coType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الملفات.
        /// </summary>
        internal static string CountLabel {
            get {
                return ResourceManager.GetString("CountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الاضافة.
        /// </summary>
        internal static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب الرئيسي.
        /// </summary>
        internal static string cuAccount {
            get {
                return ResourceManager.GetString("cuAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المدينة.
        /// </summary>
        internal static string cuCity {
            get {
                return ResourceManager.GetString("cuCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مركز التكلفة.
        /// </summary>
        internal static string cuCostGUID {
            get {
                return ResourceManager.GetString("cuCostGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الدولة.
        /// </summary>
        internal static string cuCountry {
            get {
                return ResourceManager.GetString("cuCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string cuCustomerName {
            get {
                return ResourceManager.GetString("cuCustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الجنس.
        /// </summary>
        internal static string cuGender {
            get {
                return ResourceManager.GetString("cuGender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الوظيفة.
        /// </summary>
        internal static string cuJob {
            get {
                return ResourceManager.GetString("cuJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فئة الوظيفه.
        /// </summary>
        internal static string cuJobCategory {
            get {
                return ResourceManager.GetString("cuJobCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string cuLatinName {
            get {
                return ResourceManager.GetString("cuLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الجنسية.
        /// </summary>
        internal static string cuNationality {
            get {
                return ResourceManager.GetString("cuNationality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string cuNotes {
            get {
                return ResourceManager.GetString("cuNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل.
        /// </summary>
        internal static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاستعلامات.
        /// </summary>
        internal static string CustomQueries {
            get {
                return ResourceManager.GetString("CustomQueries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الشارع.
        /// </summary>
        internal static string cuStreet {
            get {
                return ResourceManager.GetString("cuStreet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان1.
        /// </summary>
        internal static string cuUserFld1 {
            get {
                return ResourceManager.GetString("cuUserFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان2.
        /// </summary>
        internal static string cuUserFld2 {
            get {
                return ResourceManager.GetString("cuUserFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان3.
        /// </summary>
        internal static string cuUserFld3 {
            get {
                return ResourceManager.GetString("cuUserFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان4.
        /// </summary>
        internal static string cuUserFld4 {
            get {
                return ResourceManager.GetString("cuUserFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقول البيانات.
        /// </summary>
        internal static string DataFields {
            get {
                return ResourceManager.GetString("DataFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ.
        /// </summary>
        internal static string DateFieldType {
            get {
                return ResourceManager.GetString("DateFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة افتراضية.
        /// </summary>
        internal static string DefualtValue {
            get {
                return ResourceManager.GetString("DefualtValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حذف.
        /// </summary>
        internal static string DeleteBtn {
            get {
                return ResourceManager.GetString("DeleteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قائمة المستندات.
        /// </summary>
        internal static string DocumentListWindow {
            get {
                return ResourceManager.GetString("DocumentListWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ترحيل الملفات إلى المحرك.
        /// </summary>
        internal static string DocumentMigrationDesciption {
            get {
                return ResourceManager.GetString("DocumentMigrationDesciption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فشل المستند.
        /// </summary>
        internal static string DocumentMigrationFailed {
            get {
                return ResourceManager.GetString("DocumentMigrationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم العثور على المستند.
        /// </summary>
        internal static string DocumentNotFound {
            get {
                return ResourceManager.GetString("DocumentNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد المستندات.
        /// </summary>
        internal static string DocumentsCount {
            get {
                return ResourceManager.GetString("DocumentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد المستندات.
        /// </summary>
        internal static string DocumentsNumber {
            get {
                return ResourceManager.GetString("DocumentsNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مصادر المستندات.
        /// </summary>
        internal static string DocumentSources {
            get {
                return ResourceManager.GetString("DocumentSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع المستند لايمكن حذفه لارتباطه بمستندات.
        /// </summary>
        internal static string DocumentTypeIsUsedInDocument {
            get {
                return ResourceManager.GetString("DocumentTypeIsUsedInDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع المستند لايمكن حذفه لاستعماله من قبل بعض الأنواع المرتبطة.
        /// </summary>
        internal static string DocumentTypeIsUsedInRelatedTypes {
            get {
                return ResourceManager.GetString("DocumentTypeIsUsedInRelatedTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم النوع.
        /// </summary>
        internal static string DocumentTypeName {
            get {
                return ResourceManager.GetString("DocumentTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أنواع المستندات.
        /// </summary>
        internal static string DocumentTypesWindow {
            get {
                return ResourceManager.GetString("DocumentTypesWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to استعراض المستند.
        /// </summary>
        internal static string DocumentWindow {
            get {
                return ResourceManager.GetString("DocumentWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايحتوي.
        /// </summary>
        internal static string DoesNotContain {
            get {
                return ResourceManager.GetString("DoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدم السؤال عن استبدال الملفات عند إضافة الملفات او التصدير.
        /// </summary>
        internal static string DoNotAskForNextFiles {
            get {
                return ResourceManager.GetString("DoNotAskForNextFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تعديل القائمة.
        /// </summary>
        internal static string EditList {
            get {
                return ResourceManager.GetString("EditList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع.
        /// </summary>
        internal static string enBranch {
            get {
                return ResourceManager.GetString("enBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة.
        /// </summary>
        internal static string enCurrency {
            get {
                return ResourceManager.GetString("enCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرجاء إدخال تاريخ.
        /// </summary>
        internal static string EnterDate {
            get {
                return ResourceManager.GetString("EnterDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يساوي.
        /// </summary>
        internal static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن الاتصال بقاعدة البيانات  (يوجد خطأ في إعدادات قاعدة البيانات). للحل قم بتحميل قاعدة البيانات يدويا ثم أعد فتح البرنامج.
        /// </summary>
        internal static string ErrMissingConnectionString {
            get {
                return ResourceManager.GetString("ErrMissingConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ.
        /// </summary>
        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ في حفظ الملف.
        /// </summary>
        internal static string ErrorFileSaving {
            get {
                return ResourceManager.GetString("ErrorFileSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ في أثناء الحذف.
        /// </summary>
        internal static string ErrorOccuredWhileDeleting {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileDeleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حدث خطأ أثناء حفظ الخصائص.
        /// </summary>
        internal static string ErrorOccuredWhileSavingToDB {
            get {
                return ResourceManager.GetString("ErrorOccuredWhileSavingToDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خطأ في قراءة الملف.
        /// </summary>
        internal static string ErrorReadingFile {
            get {
                return ResourceManager.GetString("ErrorReadingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير الملفات.
        /// </summary>
        internal static string ExportBtn {
            get {
                return ResourceManager.GetString("ExportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير نتائج البحث.
        /// </summary>
        internal static string ExportDocumentsWindow {
            get {
                return ResourceManager.GetString("ExportDocumentsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير إلى.
        /// </summary>
        internal static string ExportTo {
            get {
                return ResourceManager.GetString("ExportTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تصدير إلى مجلد.
        /// </summary>
        internal static string ExportToFolderBtn {
            get {
                return ResourceManager.GetString("ExportToFolderBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحقل.
        /// </summary>
        internal static string Field {
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقل البيان لايمكن حذفه.
        /// </summary>
        internal static string FieldCannetBeDeleted {
            get {
                return ResourceManager.GetString("FieldCannetBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to قيمة الحقل غير صحيحة.
        /// </summary>
        internal static string FieldIsRequired {
            get {
                return ResourceManager.GetString("FieldIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقل البيان لايمكن حذفه لأنه مستخدم من قبل بعض المستندات.
        /// </summary>
        internal static string FieldIsUsedBySomeDocument {
            get {
                return ResourceManager.GetString("FieldIsUsedBySomeDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم إدخال قيمة سابقا.
        /// </summary>
        internal static string FieldMustBeUnique {
            get {
                return ResourceManager.GetString("FieldMustBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خصائص حقل البيان.
        /// </summary>
        internal static string FieldProperties {
            get {
                return ResourceManager.GetString("FieldProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الملفات.
        /// </summary>
        internal static string FileCountLabel {
            get {
                return ResourceManager.GetString("FileCountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الملفات التي تم ترحيلها بنجاح هو: {0} ملف.
        /// </summary>
        internal static string FileMigratedSuccessfuly {
            get {
                return ResourceManager.GetString("FileMigratedSuccessfuly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فشل ترحيل الملفات.
        /// </summary>
        internal static string FileMigrationFaild {
            get {
                return ResourceManager.GetString("FileMigrationFaild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يرجى تنفيذ التعديلات اللازمة على الملف الموضح بالأسفل ثم الضغط على زر التأكيد للمتابعة في عملية الحفظ.
        /// </summary>
        internal static string FileModifyConfirmationInstruction {
            get {
                return ResourceManager.GetString("FileModifyConfirmationInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المرجو إجراء التعديلات المناسبة على الملف ثم الضغط على الزر &quot;تأكيد&quot;.
        /// </summary>
        internal static string FileModifyConfirmationMessage {
            get {
                return ResourceManager.GetString("FileModifyConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسم الملف.
        /// </summary>
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم العثور على المستند.
        /// </summary>
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملفات التي تمت إضافتها مسبقا.
        /// </summary>
        internal static string FilesAlreadyMigrated {
            get {
                return ResourceManager.GetString("FilesAlreadyMigrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد الملفات.
        /// </summary>
        internal static string FilesCount {
            get {
                return ResourceManager.GetString("FilesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم الملف.
        /// </summary>
        internal static string FileSize {
            get {
                return ResourceManager.GetString("FileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الملف مرفق بالوصف، سيتم استبداله بالملف الجديد.
        /// </summary>
        internal static string FileWillBeReplaced {
            get {
                return ResourceManager.GetString("FileWillBeReplaced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to معادلة العملة.
        /// </summary>
        internal static string fmCurrency {
            get {
                return ResourceManager.GetString("fmCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص القنالب.
        /// </summary>
        internal static string fmDesigner {
            get {
                return ResourceManager.GetString("fmDesigner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب داخل مؤقت.
        /// </summary>
        internal static string fmInTempAcc {
            get {
                return ResourceManager.GetString("fmInTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string fmLatinName {
            get {
                return ResourceManager.GetString("fmLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string fmName {
            get {
                return ResourceManager.GetString("fmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string fmNotes {
            get {
                return ResourceManager.GetString("fmNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب خارج مؤقت.
        /// </summary>
        internal static string fmOutTempAcc {
            get {
                return ResourceManager.GetString("fmOutTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المجلد.
        /// </summary>
        internal static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم العثور على المجلد  (يبدو أنه تم نقل معمارية الحفظ إلى مجلد آخر وعليه يتعذر العثور على نفس المجلد المستخدم سابقا). قم بالتأكد من وجود مساحة نفس الكافية على المشغل {0}.
        /// </summary>
        internal static string FolderNotFound {
            get {
                return ResourceManager.GetString("FolderNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من.
        /// </summary>
        internal static string GreaterThan {
            get {
                return ResourceManager.GetString("GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر أو يساوي.
        /// </summary>
        internal static string GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("GreaterThanOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عند الضغط هنا لإضافة {0}.
        /// </summary>
        internal static string GridViewAlwaysVisibleNewRow {
            get {
                return ResourceManager.GetString("GridViewAlwaysVisibleNewRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مسح التصفية.
        /// </summary>
        internal static string GridViewClearFilter {
            get {
                return ResourceManager.GetString("GridViewClearFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقل التصفية.
        /// </summary>
        internal static string GridViewFilter {
            get {
                return ResourceManager.GetString("GridViewFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to وعدم الاقتصار على الفقرتين والشرط الأول هو شرط أساسي ويجب أن يتحقق.
        /// </summary>
        internal static string GridViewFilterAnd {
            get {
                return ResourceManager.GetString("GridViewFilterAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يحتوي.
        /// </summary>
        internal static string GridViewFilterContains {
            get {
                return ResourceManager.GetString("GridViewFilterContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (بدون قيمة).
        /// </summary>
        internal static string GridViewFilterDistinctValueNull {
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (فارغة).
        /// </summary>
        internal static string GridViewFilterDistinctValueStringEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueStringEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايحتوي.
        /// </summary>
        internal static string GridViewFilterDoesNotContain {
            get {
                return ResourceManager.GetString("GridViewFilterDoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ينتهي بـ.
        /// </summary>
        internal static string GridViewFilterEndsWith {
            get {
                return ResourceManager.GetString("GridViewFilterEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خاطئ.
        /// </summary>
        internal static string GridViewFilterFalse {
            get {
                return ResourceManager.GetString("GridViewFilterFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ضمن القائمة التالية.
        /// </summary>
        internal static string GridViewFilterIsContainedIn {
            get {
                return ResourceManager.GetString("GridViewFilterIsContainedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to فارغة.
        /// </summary>
        internal static string GridViewFilterIsEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يساوي.
        /// </summary>
        internal static string GridViewFilterIsEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر من.
        /// </summary>
        internal static string GridViewFilterIsGreaterThan {
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أكبر أو يساوي.
        /// </summary>
        internal static string GridViewFilterIsGreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أصغر من.
        /// </summary>
        internal static string GridViewFilterIsLessThan {
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أصغر أو يساوي.
        /// </summary>
        internal static string GridViewFilterIsLessThanOrEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThanOrEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بالقائمة التالية ليس.
        /// </summary>
        internal static string GridViewFilterIsNotContainedIn {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotContainedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ليست فارغة.
        /// </summary>
        internal static string GridViewFilterIsNotEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايساوي.
        /// </summary>
        internal static string GridViewFilterIsNotEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ليست خالية.
        /// </summary>
        internal static string GridViewFilterIsNotNull {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to خالية.
        /// </summary>
        internal static string GridViewFilterIsNull {
            get {
                return ResourceManager.GetString("GridViewFilterIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مطابقة حالة الأحرف.
        /// </summary>
        internal static string GridViewFilterMatchCase {
            get {
                return ResourceManager.GetString("GridViewFilterMatchCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أو.
        /// </summary>
        internal static string GridViewFilterOr {
            get {
                return ResourceManager.GetString("GridViewFilterOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (تحديد الكل).
        /// </summary>
        internal static string GridViewFilterSelectAll {
            get {
                return ResourceManager.GetString("GridViewFilterSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to إظهار الصفوف مع قيمة تحقق.
        /// </summary>
        internal static string GridViewFilterShowRowsWithValueThat {
            get {
                return ResourceManager.GetString("GridViewFilterShowRowsWithValueThat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يبدأ بـ.
        /// </summary>
        internal static string GridViewFilterStartsWith {
            get {
                return ResourceManager.GetString("GridViewFilterStartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صحيح.
        /// </summary>
        internal static string GridViewFilterTrue {
            get {
                return ResourceManager.GetString("GridViewFilterTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب  رأس العمود لإنشاء مجموعة.
        /// </summary>
        internal static string GridViewGroupPanelText {
            get {
                return ResourceManager.GetString("GridViewGroupPanelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب عمود من إلى هنا لتجميع البيانات.
        /// </summary>
        internal static string GridViewGroupPanelTopText {
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اسحب عمود من هنا الى للتجميع البيانات.
        /// </summary>
        internal static string GridViewGroupPanelTopTextGrouped {
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopTextGrouped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفئة.
        /// </summary>
        internal static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to مجموعة في الفاتورة.
        /// </summary>
        internal static string GroupInBill {
            get {
                return ResourceManager.GetString("GroupInBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حقول الفهرسة.
        /// </summary>
        internal static string IndexingFields {
            get {
                return ResourceManager.GetString("IndexingFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تستخدم حقول الفهرسة في البحث عن الملفات.
        /// </summary>
        internal static string IndexingFieldsInfo {
            get {
                return ResourceManager.GetString("IndexingFieldsInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم نوع الملف خاطئ.
        /// </summary>
        internal static string InvalidTypeID {
            get {
                return ResourceManager.GetString("InvalidTypeID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب إدخال قيمة.
        /// </summary>
        internal static string IsRequired {
            get {
                return ResourceManager.GetString("IsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب أن تكون القيمة فريدة.
        /// </summary>
        internal static string IsUnique {
            get {
                return ResourceManager.GetString("IsUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم العثور على المستند.
        /// </summary>
        internal static string ItemNotFound {
            get {
                return ResourceManager.GetString("ItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to ك.ب.
        /// </summary>
        internal static string KiloByte {
            get {
                return ResourceManager.GetString("KiloByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string LatinName {
            get {
                return ResourceManager.GetString("LatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنوان اللاتيني.
        /// </summary>
        internal static string LatinTitle {
            get {
                return ResourceManager.GetString("LatinTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أصغر من.
        /// </summary>
        internal static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أصغر أو يساوي.
        /// </summary>
        internal static string LessThanOrEqual {
            get {
                return ResourceManager.GetString("LessThanOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to القائمة فارغة.
        /// </summary>
        internal static string ListIsEmpty {
            get {
                return ResourceManager.GetString("ListIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صنف.
        /// </summary>
        internal static string Material {
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to صنف في الفاتورة.
        /// </summary>
        internal static string MaterialInBill {
            get {
                return ResourceManager.GetString("MaterialInBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم الاعظمي.
        /// </summary>
        internal static string MaximumSize {
            get {
                return ResourceManager.GetString("MaximumSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to طول النص غير صحيح.
        /// </summary>
        internal static string MaxLengthExceeded {
            get {
                return ResourceManager.GetString("MaxLengthExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحد الأعظمي لحجم الملف هو 100 ميجا بايت.
        /// </summary>
        internal static string MaxSizeInKB {
            get {
                return ResourceManager.GetString("MaxSizeInKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بند قابل للتحديد.
        /// </summary>
        internal static string MenuFieldType {
            get {
                return ResourceManager.GetString("MenuFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة.
        /// </summary>
        internal static string mnCurrencyGUID {
            get {
                return ResourceManager.GetString("mnCurrencyGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب المؤقت الداخلي.
        /// </summary>
        internal static string mnInTempAcc {
            get {
                return ResourceManager.GetString("mnInTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string mnNotes {
            get {
                return ResourceManager.GetString("mnNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحساب المؤقت الخارجي.
        /// </summary>
        internal static string mnOutTempAcc {
            get {
                return ResourceManager.GetString("mnOutTempAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملاحظات.
        /// </summary>
        internal static string mnpsNotes {
            get {
                return ResourceManager.GetString("mnpsNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحالة.
        /// </summary>
        internal static string mnpsState {
            get {
                return ResourceManager.GetString("mnpsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حفظ التغييرات.
        /// </summary>
        internal static string ModifyBtn {
            get {
                return ResourceManager.GetString("ModifyBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بداية الشهر.
        /// </summary>
        internal static string MonthBeginning {
            get {
                return ResourceManager.GetString("MonthBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نهاية الشهر.
        /// </summary>
        internal static string MonthClosing {
            get {
                return ResourceManager.GetString("MonthClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اللون.
        /// </summary>
        internal static string mtColor {
            get {
                return ResourceManager.GetString("mtColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المجموعة.
        /// </summary>
        internal static string mtGroup {
            get {
                return ResourceManager.GetString("mtGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بطاقة الصنف.
        /// </summary>
        internal static string mtIndication {
            get {
                return ResourceManager.GetString("mtIndication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string mtLatinName {
            get {
                return ResourceManager.GetString("mtLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string mtName {
            get {
                return ResourceManager.GetString("mtName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب إدخال اسم.
        /// </summary>
        internal static string NameIsRequired {
            get {
                return ResourceManager.GetString("NameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to جديد.
        /// </summary>
        internal static string NewBtn {
            get {
                return ResourceManager.GetString("NewBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ملف جديد.
        /// </summary>
        internal static string NewFile {
            get {
                return ResourceManager.GetString("NewFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لاتحتوي على أحرف مطابقة.
        /// </summary>
        internal static string NoMatchingCharacters {
            get {
                return ResourceManager.GetString("NoMatchingCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا تملك صلاحية الوصول إلى هذه الوثيقة  (تواصل مع مدير النظام للحصول على الصلاحيات اللازمة).
        /// </summary>
        internal static string NoPermission {
            get {
                return ResourceManager.GetString("NoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايوجد نوع كلمة دليل مرتبطة.
        /// </summary>
        internal static string NoRelatedDocumentType {
            get {
                return ResourceManager.GetString("NoRelatedDocumentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لم يتم العثور على أي نتيجة.
        /// </summary>
        internal static string NoResultsFound {
            get {
                return ResourceManager.GetString("NoResultsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرجاء القيام بتحديد واحد على الأقل.
        /// </summary>
        internal static string NoSelection {
            get {
                return ResourceManager.GetString("NoSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايساوي.
        /// </summary>
        internal static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (عنصر فارغ).
        /// </summary>
        internal static string NullComboItem {
            get {
                return ResourceManager.GetString("NullComboItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عدد.
        /// </summary>
        internal static string NumberFieldType {
            get {
                return ResourceManager.GetString("NumberFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المصرف.
        /// </summary>
        internal static string oBank {
            get {
                return ResourceManager.GetString("oBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفرع.
        /// </summary>
        internal static string oBranch {
            get {
                return ResourceManager.GetString("oBranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملة.
        /// </summary>
        internal static string oCurrency {
            get {
                return ResourceManager.GetString("oCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب العميل.
        /// </summary>
        internal static string oCustAcc {
            get {
                return ResourceManager.GetString("oCustAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العميل.
        /// </summary>
        internal static string oCustomer {
            get {
                return ResourceManager.GetString("oCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to موافق.
        /// </summary>
        internal static string OkBtn {
            get {
                return ResourceManager.GetString("OkBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العملية.
        /// </summary>
        internal static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to أو.
        /// </summary>
        internal static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ترتيب المستندات لأجل الترحيل.
        /// </summary>
        internal static string OrderDocumentsMigration {
            get {
                return ResourceManager.GetString("OrderDocumentsMigration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المندوب.
        /// </summary>
        internal static string oSales {
            get {
                return ResourceManager.GetString("oSales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان1.
        /// </summary>
        internal static string oTextFld1 {
            get {
                return ResourceManager.GetString("oTextFld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان2.
        /// </summary>
        internal static string oTextFld2 {
            get {
                return ResourceManager.GetString("oTextFld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان3.
        /// </summary>
        internal static string oTextFld3 {
            get {
                return ResourceManager.GetString("oTextFld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بيان4.
        /// </summary>
        internal static string oTextFld4 {
            get {
                return ResourceManager.GetString("oTextFld4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to دفع آخر.
        /// </summary>
        internal static string PayOther {
            get {
                return ResourceManager.GetString("PayOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to اضغط هنا لإضافة شرط.
        /// </summary>
        internal static string QueryBuilderClickHereToAddRule {
            get {
                return ResourceManager.GetString("QueryBuilderClickHereToAddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to شروط الاستعلام.
        /// </summary>
        internal static string QueryProperties {
            get {
                return ResourceManager.GetString("QueryProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحديث.
        /// </summary>
        internal static string RefreshBtn {
            get {
                return ResourceManager.GetString("RefreshBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to يجب إدخال شرط واحد على الأقل.
        /// </summary>
        internal static string RulesCanNotBeEmpty {
            get {
                return ResourceManager.GetString("RulesCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حفظ.
        /// </summary>
        internal static string SaveBtn {
            get {
                return ResourceManager.GetString("SaveBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بحث.
        /// </summary>
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بحث في المستندات.
        /// </summary>
        internal static string SearchDocuments {
            get {
                return ResourceManager.GetString("SearchDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نتائج البحث.
        /// </summary>
        internal static string SearchResultsWindow {
            get {
                return ResourceManager.GetString("SearchResultsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عالية.
        /// </summary>
        internal static string SecHigh {
            get {
                return ResourceManager.GetString("SecHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ضعيفة.
        /// </summary>
        internal static string SecLow {
            get {
                return ResourceManager.GetString("SecLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to متوسطة.
        /// </summary>
        internal static string SecMid {
            get {
                return ResourceManager.GetString("SecMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحماية.
        /// </summary>
        internal static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الرجاء اختيار عنصر.
        /// </summary>
        internal static string SelectMenuItem {
            get {
                return ResourceManager.GetString("SelectMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الإعدادات.
        /// </summary>
        internal static string SettingsWindow {
            get {
                return ResourceManager.GetString("SettingsWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم الملف.
        /// </summary>
        internal static string SizeInKB {
            get {
                return ResourceManager.GetString("SizeInKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حجم الملف بالكيلو بايت.
        /// </summary>
        internal static string SizeLabel {
            get {
                return ResourceManager.GetString("SizeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم يجب أن يكون بين 0 كيلو بايت و100 ميجا بايت.
        /// </summary>
        internal static string SizeMustBeBetweenZeroAnd100MegaByte {
            get {
                return ResourceManager.GetString("SizeMustBeBetweenZeroAnd100MegaByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الحجم يجب أن يكون أكبر من 0 كيلو بايت.
        /// </summary>
        internal static string SizeMustBeGreaterThanZero {
            get {
                return ResourceManager.GetString("SizeMustBeGreaterThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to رقم الوثيقة.
        /// </summary>
        internal static string soCode {
            get {
                return ResourceManager.GetString("soCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to التكلفة.
        /// </summary>
        internal static string soCost {
            get {
                return ResourceManager.GetString("soCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to حساب الطرف المقابل.
        /// </summary>
        internal static string soCuAcc {
            get {
                return ResourceManager.GetString("soCuAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الفئة.
        /// </summary>
        internal static string soGroup {
            get {
                return ResourceManager.GetString("soGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string soLatinName {
            get {
                return ResourceManager.GetString("soLatinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string soName {
            get {
                return ResourceManager.GetString("soName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to بداية.
        /// </summary>
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تخزين.
        /// </summary>
        internal static string Store {
            get {
                return ResourceManager.GetString("Store", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نص.
        /// </summary>
        internal static string TextFieldType {
            get {
                return ResourceManager.GetString("TextFieldType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to العنوان.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ اليوم.
        /// </summary>
        internal static string TodayDate {
            get {
                return ResourceManager.GetString("TodayDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع.
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تاريخ الأرشفة.
        /// </summary>
        internal static string UiSearchFieldDocumentAddingDate {
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentAddingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم اللاتيني.
        /// </summary>
        internal static string UiSearchFieldDocumentLatainName {
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentLatainName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to الاسم.
        /// </summary>
        internal static string UiSearchFieldDocumentName {
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نوع المستند.
        /// </summary>
        internal static string UiSearchFieldDocumentType {
            get {
                return ResourceManager.GetString("UiSearchFieldDocumentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قانون فهرسة بنفس قيمة الظل.
        /// </summary>
        internal static string UniqueComboValueDisplayTextIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueComboValueDisplayTextIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قانون فهرسة بنفس قيمة الظل اللاتيني.
        /// </summary>
        internal static string UniqueComboValueLatinDisplayTextIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueComboValueLatinDisplayTextIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قانون فهرسة بنفس قيمة العنوان اللاتيني.
        /// </summary>
        internal static string UniqueDocumentLatinTitleIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueDocumentLatinTitleIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قانون فهرسة بنفس قيمة الاسم.
        /// </summary>
        internal static string UniqueDocumentTitleIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueDocumentTitleIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قيمة بنفس الاسم اللاتيني.
        /// </summary>
        internal static string UniqueDocumentTypeLatinNameIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueDocumentTypeLatinNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف قيمة بنفس الاسم.
        /// </summary>
        internal static string UniqueDocumentTypeNameIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueDocumentTypeNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف حقل بنفس الاسم اللاتيني.
        /// </summary>
        internal static string UniqueFieldLatinNameIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueFieldLatinNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف حقل بنفس الاسم.
        /// </summary>
        internal static string UniqueFieldNameIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueFieldNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تم تعريف استعلام بنفس الاسم.
        /// </summary>
        internal static string UniqueQueryNameIndexErrorMessage {
            get {
                return ResourceManager.GetString("UniqueQueryNameIndexErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to المستخدم.
        /// </summary>
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to القيمة.
        /// </summary>
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عرض.
        /// </summary>
        internal static string ViewBtn {
            get {
                return ResourceManager.GetString("ViewBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to عرض المصدر.
        /// </summary>
        internal static string ViewSource {
            get {
                return ResourceManager.GetString("ViewSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لا يمكن حفظ التغييرات التي قمت فيها على الملف  (لا تملك صلاحية التعديل على الملف).
        /// </summary>
        internal static string WarningFileChangesWillNotBeSaved {
            get {
                return ResourceManager.GetString("WarningFileChangesWillNotBeSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to لايمكنك تعديل الملف المرفق  (لا تملك صلاحية التعديل على الملفات).
        /// </summary>
        internal static string WarningFileNoModificationPermission {
            get {
                return ResourceManager.GetString("WarningFileNoModificationPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to تحذير.
        /// </summary>
        internal static string WarnningCaption {
            get {
                return ResourceManager.GetString("WarnningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to نعم.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
