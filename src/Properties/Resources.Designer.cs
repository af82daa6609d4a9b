namespace VeldeVo.CloudComponent.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VeldeVo.CloudComponent.Properties.Resources", typeof(Resources).Assembly);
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
        

        internal static string AlterMessage {
            get {
                return ResourceManager.GetString("AlterMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon app {
            get {
                object obj = ResourceManager.GetObject("app", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string AppConfig {
            get {
                return ResourceManager.GetString("AppConfig", resourceCulture);
            }
        }
        
        internal static string BuyOrCreateExperience {
            get {
                return ResourceManager.GetString("BuyOrCreateExperience", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CheckedCompanySelected {
            get {
                return ResourceManager.GetString("CheckedCompanySelected", resourceCulture);
            }
        }
        
        internal static string CheckedUserSelected {
            get {
                return ResourceManager.GetString("CheckedUserSelected", resourceCulture);
            }
        }
        
        internal static string ComfirmPwdNullOrEmpty {
            get {
                return ResourceManager.GetString("ComfirmPwdNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string ComparisonTime {
            get {
                return ResourceManager.GetString("ComparisonTime", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string ConfirmSubProjectLocking {
            get {
                return ResourceManager.GetString("ConfirmSubProjectLocking", resourceCulture);
            }
        }
        
        internal static string ConvertedNotCompleted {
            get {
                return ResourceManager.GetString("ConvertedNotCompleted", resourceCulture);
            }
        }
        
        internal static string DeleteConfirm1 {
            get {
                return ResourceManager.GetString("DeleteConfirm1", resourceCulture);
            }
        }
        
        internal static string DeleteDownUpLoadHistoryConfirm {
            get {
                return ResourceManager.GetString("DeleteDownUpLoadHistoryConfirm", resourceCulture);
            }
        }
        
        internal static string DeleteFail {
            get {
                return ResourceManager.GetString("DeleteFail", resourceCulture);
            }
        }
        
        internal static string DeleteOrgCheckOrg {
            get {
                return ResourceManager.GetString("DeleteOrgCheckOrg", resourceCulture);
            }
        }
        
        internal static string DeleteOrgCheckUser {
            get {
                return ResourceManager.GetString("DeleteOrgCheckUser", resourceCulture);
            }
        }
        
        internal static string DeleteUserConfirm {
            get {
                return ResourceManager.GetString("DeleteUserConfirm", resourceCulture);
            }
        }
        
        internal static string DelFolderConfirm {
            get {
                return ResourceManager.GetString("DelFolderConfirm", resourceCulture);
            }
        }
        
        internal static string DownloadFileFailed {
            get {
                return ResourceManager.GetString("DownloadFileFailed", resourceCulture);
            }
        }
        
        internal static string DownloadModelFileFailed {
            get {
                return ResourceManager.GetString("DownloadModelFileFailed", resourceCulture);
            }
        }
        
        internal static string DownloadSubProjectFailed {
            get {
                return ResourceManager.GetString("DownloadSubProjectFailed", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ExistNodeName {
            get {
                return ResourceManager.GetString("ExistNodeName", resourceCulture);
            }
        }
        
        internal static string FileNotExist {
            get {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }
        
        internal static string FileWasUsed {
            get {
                return ResourceManager.GetString("FileWasUsed", resourceCulture);
            }
        }
        
        internal static string FolderCreateFailed {
            get {
                return ResourceManager.GetString("FolderCreateFailed", resourceCulture);
            }
        }
        
        internal static string ForbitMessage {
            get {
                return ResourceManager.GetString("ForbitMessage", resourceCulture);
            }
        }
        
        internal static string InformationLost {
            get {
                return ResourceManager.GetString("InformationLost", resourceCulture);
            }
        }
        
        internal static string LoadModelFileFailed {
            get {
                return ResourceManager.GetString("LoadModelFileFailed", resourceCulture);
            }
        }
        
        internal static string ModelDeleteConfirm {
            get {
                return ResourceManager.GetString("ModelDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string ModelNameNotAllNullOrEmpty {
            get {
                return ResourceManager.GetString("ModelNameNotAllNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string ModelNullOrEmpty {
            get {
                return ResourceManager.GetString("ModelNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string NameNotAllNullOrEmpty {
            get {
                return ResourceManager.GetString("NameNotAllNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string NewItemFail {
            get {
                return ResourceManager.GetString("NewItemFail", resourceCulture);
            }
        }
        
        internal static string NodeNotContainModel {
            get {
                return ResourceManager.GetString("NodeNotContainModel", resourceCulture);
            }
        }
        
        internal static string NotAllowdShowMultipleMainWindow {
            get {
                return ResourceManager.GetString("NotAllowdShowMultipleMainWindow", resourceCulture);
            }
        }
        
        internal static string NotFoundSubProjectModelFile {
            get {
                return ResourceManager.GetString("NotFoundSubProjectModelFile", resourceCulture);
            }
        }
        
        internal static string OrgNameNotAllowNull {
            get {
                return ResourceManager.GetString("OrgNameNotAllowNull", resourceCulture);
            }
        }
        
        internal static string ParseModelFileDataFailed {
            get {
                return ResourceManager.GetString("ParseModelFileDataFailed", resourceCulture);
            }
        }
        
        internal static string PathNotAllowNullOrEmpty {
            get {
                return ResourceManager.GetString("PathNotAllowNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string PleaseBuyOrder {
            get {
                return ResourceManager.GetString("PleaseBuyOrder", resourceCulture);
            }
        }
        
        internal static string PleaseRequestAuth {
            get {
                return ResourceManager.GetString("PleaseRequestAuth", resourceCulture);
            }
        }
        
        internal static string PleaseSelectedEngineering {
            get {
                return ResourceManager.GetString("PleaseSelectedEngineering", resourceCulture);
            }
        }
        
        internal static string PleaseSelectedProject {
            get {
                return ResourceManager.GetString("PleaseSelectedProject", resourceCulture);
            }
        }
        
        internal static string PleaseUnlockSubporjct {
            get {
                return ResourceManager.GetString("PleaseUnlockSubporjct", resourceCulture);
            }
        }
        
        internal static string ProjectDeleteConfirm {
            get {
                return ResourceManager.GetString("ProjectDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string ProjectNameNotAllNullOrEmpty {
            get {
                return ResourceManager.GetString("ProjectNameNotAllNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string ProjectNotExsitsOrWithoutPermission {
            get {
                return ResourceManager.GetString("ProjectNotExsitsOrWithoutPermission", resourceCulture);
            }
        }
        
        internal static string PsComfirm {
            get {
                return ResourceManager.GetString("PsComfirm", resourceCulture);
            }
        }

        internal static string PsComfirmForClearProjectLog {
            get {
                return ResourceManager.GetString("PsComfirmForClearProjectLog", resourceCulture);
            }
        }

        internal static string PwdDoesNotMatch {
            get {
                return ResourceManager.GetString("PwdDoesNotMatch", resourceCulture);
            }
        }
        
        internal static string PwdNullOrEmpty {
            get {
                return ResourceManager.GetString("PwdNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string RepeatUpload {
            get {
                return ResourceManager.GetString("RepeatUpload", resourceCulture);
            }
        }
        
        internal static string ResetUserPwd {
            get {
                return ResourceManager.GetString("ResetUserPwd", resourceCulture);
            }
        }
        
        internal static string RevitFileNotConvertedInServer {
            get {
                return ResourceManager.GetString("RevitFileNotConvertedInServer", resourceCulture);
            }
        }
        
        internal static string SelectedEnginerringDeleteConfirm {
            get {
                return ResourceManager.GetString("SelectedEnginerringDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string SelectedFileTooBig {
            get {
                return ResourceManager.GetString("SelectedFileTooBig", resourceCulture);
            }
        }
        
        internal static string SelectedFileWasExsits {
            get {
                return ResourceManager.GetString("SelectedFileWasExsits", resourceCulture);
            }
        }
        
        internal static string SelectedModelNotExsits {
            get {
                return ResourceManager.GetString("SelectedModelNotExsits", resourceCulture);
            }
        }
        
        internal static string SelectedProjectDeleteConfirm {
            get {
                return ResourceManager.GetString("SelectedProjectDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string SelectedProjectNotExsits {
            get {
                return ResourceManager.GetString("SelectedProjectNotExsits", resourceCulture);
            }
        }
        
        internal static string SelectedUploadHistoryDeleteConfirm {
            get {
                return ResourceManager.GetString("SelectedUploadHistoryDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string SoftPowerIsNull {
            get {
                return ResourceManager.GetString("SoftPowerIsNull", resourceCulture);
            }
        }

        internal static string SubProjectHasNoResultFile {
            get {
                return ResourceManager.GetString("SubProjectHasNoResultFile", resourceCulture);
            }
        }
        
        internal static string SynchronousSubProjectFailed {
            get {
                return ResourceManager.GetString("SynchronousSubProjectFailed", resourceCulture);
            }
        }
        
        internal static string SysDeleteConfirm {
            get {
                return ResourceManager.GetString("SysDeleteConfirm", resourceCulture);
            }
        }
        
        internal static string TaskCancelAllConfirm {
            get {
                return ResourceManager.GetString("TaskCancelAllConfirm", resourceCulture);
            }
        }
        
        internal static string TimeOutOrLostAuthorization {
            get {
                return ResourceManager.GetString("TimeOutOrLostAuthorization", resourceCulture);
            }
        }
        
        internal static string UnZipError {
            get {
                return ResourceManager.GetString("UnZipError", resourceCulture);
            }
        }
        
        internal static string UpdateFail {
            get {
                return ResourceManager.GetString("UpdateFail", resourceCulture);
            }
        }
        
        internal static string UpdateOrg {
            get {
                return ResourceManager.GetString("UpdateOrg", resourceCulture);
            }
        }
        
        internal static string UpdateUserInfo {
            get {
                return ResourceManager.GetString("UpdateUserInfo", resourceCulture);
            }
        }
        
        internal static string UpdateUserPwd {
            get {
                return ResourceManager.GetString("UpdateUserPwd", resourceCulture);
            }
        }
        
        internal static string UploadDwgFilterConfirm {
            get {
                return ResourceManager.GetString("UploadDwgFilterConfirm", resourceCulture);
            }
        }
        
        internal static string UploadModelFilterConfirm {
            get {
                return ResourceManager.GetString("UploadModelFilterConfirm", resourceCulture);
            }
        }
        
        internal static string UserNameNotAllowShort {
            get {
                return ResourceManager.GetString("UserNameNotAllowShort", resourceCulture);
            }
        }
        
        internal static string UserPasswordNotAllowShort {
            get {
                return ResourceManager.GetString("UserPasswordNotAllowShort", resourceCulture);
            }
        }
        
        internal static string YesButtonDefaultText {
            get {
                return ResourceManager.GetString("YesButtonDefaultText", resourceCulture);
            }
        }
    }
}
