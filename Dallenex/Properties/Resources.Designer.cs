namespace Dallenex.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dallenex.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap _1 {
            get {
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10 {
            get {
                object obj = ResourceManager.GetObject("_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11 {
            get {
                object obj = ResourceManager.GetObject("_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _111 {
            get {
                object obj = ResourceManager.GetObject("_111", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _12 {
            get {
                object obj = ResourceManager.GetObject("_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _13 {
            get {
                object obj = ResourceManager.GetObject("_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _14 {
            get {
                object obj = ResourceManager.GetObject("_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _15 {
            get {
                object obj = ResourceManager.GetObject("_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _16 {
            get {
                object obj = ResourceManager.GetObject("_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _17 {
            get {
                object obj = ResourceManager.GetObject("_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _18 {
            get {
                object obj = ResourceManager.GetObject("_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _2 {
            get {
                object obj = ResourceManager.GetObject("_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _27807 {
            get {
                object obj = ResourceManager.GetObject("_27807", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _3 {
            get {
                object obj = ResourceManager.GetObject("_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _4 {
            get {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _4_1 {
            get {
                object obj = ResourceManager.GetObject("_4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _400x150_bg {
            get {
                object obj = ResourceManager.GetObject("_400x150_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _450x250 {
            get {
                object obj = ResourceManager.GetObject("_450x250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5 {
            get {
                object obj = ResourceManager.GetObject("_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5_5 {
            get {
                object obj = ResourceManager.GetObject("_5_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _519660_164_QuestionMark_512 {
            get {
                object obj = ResourceManager.GetObject("_519660_164_QuestionMark_512", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6 {
            get {
                object obj = ResourceManager.GetObject("_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _7 {
            get {
                object obj = ResourceManager.GetObject("_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _8 {
            get {
                object obj = ResourceManager.GetObject("_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _9 {
            get {
                object obj = ResourceManager.GetObject("_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _new {
            get {
                object obj = ResourceManager.GetObject("_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AA {
            get {
                object obj = ResourceManager.GetObject("AA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon aa_niw_icon {
            get {
                object obj = ResourceManager.GetObject("aa_niw_icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aa1 {
            get {
                object obj = ResourceManager.GetObject("aa1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Accept {
            get {
                object obj = ResourceManager.GetObject("Accept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add {
            get {
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_New {
            get {
                object obj = ResourceManager.GetObject("Add_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_New_2 {
            get {
                object obj = ResourceManager.GetObject("Add_New_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_Pet {
            get {
                object obj = ResourceManager.GetObject("Add_Pet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_Pet_btn {
            get {
                object obj = ResourceManager.GetObject("Add_Pet_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_Service {
            get {
                object obj = ResourceManager.GetObject("Add_Service", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Add_to_PO__F2_ {
            get {
                object obj = ResourceManager.GetObject("Add_to_PO__F2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Adding_New_Dates {
            get {
                object obj = ResourceManager.GetObject("Adding_New_Dates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Addons {
            get {
                object obj = ResourceManager.GetObject("Addons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Addons_Btn {
            get {
                object obj = ResourceManager.GetObject("Addons_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Addons_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Addons_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Addons1 {
            get {
                object obj = ResourceManager.GetObject("Addons1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddpetBG {
            get {
                object obj = ResourceManager.GetObject("AddpetBG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddpetBG3 {
            get {
                object obj = ResourceManager.GetObject("AddpetBG3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AddpetBG4 {
            get {
                object obj = ResourceManager.GetObject("AddpetBG4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alert_Status {
            get {
                object obj = ResourceManager.GetObject("Alert_Status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap All_in_One {
            get {
                object obj = ResourceManager.GetObject("All_in_One", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap All_Services2_blue {
            get {
                object obj = ResourceManager.GetObject("All_Services2_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap All_Services2_grey {
            get {
                object obj = ResourceManager.GetObject("All_Services2_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alll_Products_from {
            get {
                object obj = ResourceManager.GetObject("Alll_Products_from", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alll_Products_from_this {
            get {
                object obj = ResourceManager.GetObject("Alll_Products_from_this", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alret_Status {
            get {
                object obj = ResourceManager.GetObject("Alret_Status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Apply_To_All {
            get {
                object obj = ResourceManager.GetObject("Apply_To_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow1 {
            get {
                object obj = ResourceManager.GetObject("arrow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap artworks_000133697914_9domcv_large {
            get {
                object obj = ResourceManager.GetObject("artworks_000133697914_9domcv_large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap asdsa {
            get {
                object obj = ResourceManager.GetObject("asdsa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap asfafs {
            get {
                object obj = ResourceManager.GetObject("asfafs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap asfas {
            get {
                object obj = ResourceManager.GetObject("asfas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Assign_Perfred_Groups_Blue {
            get {
                object obj = ResourceManager.GetObject("Assign_Perfred_Groups_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Assign_Perfred_Groups_Grey {
            get {
                object obj = ResourceManager.GetObject("Assign_Perfred_Groups_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ava_text {
            get {
                object obj = ResourceManager.GetObject("Ava_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup_Utility {
            get {
                object obj = ResourceManager.GetObject("Backup_Utility", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup_Utility2 {
            get {
                object obj = ResourceManager.GetObject("Backup_Utility2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bar {
            get {
                object obj = ResourceManager.GetObject("Bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Basic_information_Blue {
            get {
                object obj = ResourceManager.GetObject("Basic_information_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Basic_information_Grey {
            get {
                object obj = ResourceManager.GetObject("Basic_information_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Basic_Services {
            get {
                object obj = ResourceManager.GetObject("Basic_Services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Basic_Services2 {
            get {
                object obj = ResourceManager.GetObject("Basic_Services2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg {
            get {
                object obj = ResourceManager.GetObject("bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg_k9 {
            get {
                object obj = ResourceManager.GetObject("bg_k9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bg_new_copy {
            get {
                object obj = ResourceManager.GetObject("Bg_new_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bg_new_copy1 {
            get {
                object obj = ResourceManager.GetObject("Bg_new_copy1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg1 {
            get {
                object obj = ResourceManager.GetObject("bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg300 {
            get {
                object obj = ResourceManager.GetObject("bg300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bg950 {
            get {
                object obj = ResourceManager.GetObject("bg950", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bgDate {
            get {
                object obj = ResourceManager.GetObject("bgDate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bgSetupMaster {
            get {
                object obj = ResourceManager.GetObject("bgSetupMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bill_contract_Blue {
            get {
                object obj = ResourceManager.GetObject("Bill_contract_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bill_contract_Grey {
            get {
                object obj = ResourceManager.GetObject("Bill_contract_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bio_Normal {
            get {
                object obj = ResourceManager.GetObject("Bio_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bio_Press {
            get {
                object obj = ResourceManager.GetObject("Bio_Press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Biometric_Btn {
            get {
                object obj = ResourceManager.GetObject("Biometric_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BlackFinal {
            get {
                object obj = ResourceManager.GetObject("BlackFinal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap blur {
            get {
                object obj = ResourceManager.GetObject("blur", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding {
            get {
                object obj = ResourceManager.GetObject("Boarding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_Blue_icon {
            get {
                object obj = ResourceManager.GetObject("Boarding_Blue_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap boarding_Box {
            get {
                object obj = ResourceManager.GetObject("boarding_Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_Grey_Icon {
            get {
                object obj = ResourceManager.GetObject("Boarding_Grey_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_icon_Blue {
            get {
                object obj = ResourceManager.GetObject("Boarding_icon_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_icon_Grey {
            get {
                object obj = ResourceManager.GetObject("Boarding_icon_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_Waiting_List_blue_Icon {
            get {
                object obj = ResourceManager.GetObject("Boarding_Waiting_List_blue_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boarding_Waiting_List_Grey_icon {
            get {
                object obj = ResourceManager.GetObject("Boarding_Waiting_List_Grey_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap boardingSmall {
            get {
                object obj = ResourceManager.GetObject("boardingSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Book {
            get {
                object obj = ResourceManager.GetObject("Book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Book_All_Btn {
            get {
                object obj = ResourceManager.GetObject("Book_All_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Book_Now {
            get {
                object obj = ResourceManager.GetObject("Book_Now", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Book_Now1 {
            get {
                object obj = ResourceManager.GetObject("Book_Now1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BordingReserv {
            get {
                object obj = ResourceManager.GetObject("BordingReserv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bottons_bg {
            get {
                object obj = ResourceManager.GetObject("Bottons_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap br {
            get {
                object obj = ResourceManager.GetObject("br", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Breed_Btn {
            get {
                object obj = ResourceManager.GetObject("Breed_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Breef_Case {
            get {
                object obj = ResourceManager.GetObject("Breef_Case", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn {
            get {
                object obj = ResourceManager.GetObject("btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_b {
            get {
                object obj = ResourceManager.GetObject("btn_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Btn_Blank {
            get {
                object obj = ResourceManager.GetObject("Btn_Blank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_Exit {
            get {
                object obj = ResourceManager.GetObject("btn_Exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_login {
            get {
                object obj = ResourceManager.GetObject("btn_login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnAddPet {
            get {
                object obj = ResourceManager.GetObject("btnAddPet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnAddPetSimple {
            get {
                object obj = ResourceManager.GetObject("btnAddPetSimple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnAddPlus {
            get {
                object obj = ResourceManager.GetObject("btnAddPlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnBack {
            get {
                object obj = ResourceManager.GetObject("btnBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BtnBookAll {
            get {
                object obj = ResourceManager.GetObject("BtnBookAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCloseSmall {
            get {
                object obj = ResourceManager.GetObject("btnCloseSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCloseSmallBlue {
            get {
                object obj = ResourceManager.GetObject("btnCloseSmallBlue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnCross {
            get {
                object obj = ResourceManager.GetObject("btnCross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btncross2 {
            get {
                object obj = ResourceManager.GetObject("btncross2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnDelete {
            get {
                object obj = ResourceManager.GetObject("btnDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnHelp {
            get {
                object obj = ResourceManager.GetObject("btnHelp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnNext {
            get {
                object obj = ResourceManager.GetObject("btnNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnpicBox_1 {
            get {
                object obj = ResourceManager.GetObject("btnpicBox_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnPicBox2 {
            get {
                object obj = ResourceManager.GetObject("btnPicBox2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSave1 {
            get {
                object obj = ResourceManager.GetObject("btnSave1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSetAll {
            get {
                object obj = ResourceManager.GetObject("btnSetAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSetting {
            get {
                object obj = ResourceManager.GetObject("btnSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSmallAdd {
            get {
                object obj = ResourceManager.GetObject("btnSmallAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSmallSave {
            get {
                object obj = ResourceManager.GetObject("btnSmallSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnSwitchAllDates {
            get {
                object obj = ResourceManager.GetObject("btnSwitchAllDates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnTrunc {
            get {
                object obj = ResourceManager.GetObject("btnTrunc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btnVacancyPlus {
            get {
                object obj = ResourceManager.GetObject("btnVacancyPlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Business_Summary {
            get {
                object obj = ResourceManager.GetObject("Business_Summary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Business_Summary2 {
            get {
                object obj = ResourceManager.GetObject("Business_Summary2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calculate_Total_Amount_Btn {
            get {
                object obj = ResourceManager.GetObject("Calculate_Total_Amount_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calculator {
            get {
                object obj = ResourceManager.GetObject("Calculator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancel_Selected {
            get {
                object obj = ResourceManager.GetObject("Cancel_Selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cash_Drawer {
            get {
                object obj = ResourceManager.GetObject("Cash_Drawer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cash_Drawer2 {
            get {
                object obj = ResourceManager.GetObject("Cash_Drawer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Center_Line {
            get {
                object obj = ResourceManager.GetObject("Center_Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Center_Line1 {
            get {
                object obj = ResourceManager.GetObject("Center_Line1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Center_Line2 {
            get {
                object obj = ResourceManager.GetObject("Center_Line2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Change_Trainer {
            get {
                object obj = ResourceManager.GetObject("Change_Trainer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_In {
            get {
                object obj = ResourceManager.GetObject("Check_In", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_Ins {
            get {
                object obj = ResourceManager.GetObject("Check_Ins", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_Memory {
            get {
                object obj = ResourceManager.GetObject("Check_Memory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_Out {
            get {
                object obj = ResourceManager.GetObject("Check_Out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_out_Form {
            get {
                object obj = ResourceManager.GetObject("Check_out_Form", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_out_Form_copy {
            get {
                object obj = ResourceManager.GetObject("Check_out_Form_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_out1 {
            get {
                object obj = ResourceManager.GetObject("Check_out1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_Outs {
            get {
                object obj = ResourceManager.GetObject("Check_Outs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Choose_File_Btn {
            get {
                object obj = ResourceManager.GetObject("Choose_File_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Classes_blue {
            get {
                object obj = ResourceManager.GetObject("Classes_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Classes_grey {
            get {
                object obj = ResourceManager.GetObject("Classes_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clear {
            get {
                object obj = ResourceManager.GetObject("clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client {
            get {
                object obj = ResourceManager.GetObject("Client", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_and_pets {
            get {
                object obj = ResourceManager.GetObject("Client_and_pets", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_and_pets1 {
            get {
                object obj = ResourceManager.GetObject("Client_and_pets1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_and_pets2 {
            get {
                object obj = ResourceManager.GetObject("Client_and_pets2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_Btn {
            get {
                object obj = ResourceManager.GetObject("Client_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_Icon {
            get {
                object obj = ResourceManager.GetObject("Client_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_Profile {
            get {
                object obj = ResourceManager.GetObject("Client_Profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client_Status {
            get {
                object obj = ResourceManager.GetObject("Client_Status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Client1 {
            get {
                object obj = ResourceManager.GetObject("Client1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClientProfile {
            get {
                object obj = ResourceManager.GetObject("ClientProfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clients_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Clients_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clients_status_Blue {
            get {
                object obj = ResourceManager.GetObject("Clients_status_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clients_status_Grey {
            get {
                object obj = ResourceManager.GetObject("Clients_status_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clock {
            get {
                object obj = ResourceManager.GetObject("Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clock_Grey {
            get {
                object obj = ResourceManager.GetObject("Clock_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clock_In {
            get {
                object obj = ResourceManager.GetObject("Clock_In", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clock_press {
            get {
                object obj = ResourceManager.GetObject("clock_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clock_simple {
            get {
                object obj = ResourceManager.GetObject("clock_simple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clouds {
            get {
                object obj = ResourceManager.GetObject("clouds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clouds_bg {
            get {
                object obj = ResourceManager.GetObject("clouds_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Commission {
            get {
                object obj = ResourceManager.GetObject("Commission", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap commission_small {
            get {
                object obj = ResourceManager.GetObject("commission_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Commissions_Blue {
            get {
                object obj = ResourceManager.GetObject("Commissions_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Commissions_Grey {
            get {
                object obj = ResourceManager.GetObject("Commissions_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Communication_Features {
            get {
                object obj = ResourceManager.GetObject("Communication_Features", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Contact_Info_Border {
            get {
                object obj = ResourceManager.GetObject("Contact_Info_Border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Contact_Info_field {
            get {
                object obj = ResourceManager.GetObject("Contact_Info_field", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Contact_Info_field_2 {
            get {
                object obj = ResourceManager.GetObject("Contact_Info_field_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap contentText {
            get {
                object obj = ResourceManager.GetObject("contentText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap contract {
            get {
                object obj = ResourceManager.GetObject("contract", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Create_Labels {
            get {
                object obj = ResourceManager.GetObject("Create_Labels", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Credits {
            get {
                object obj = ResourceManager.GetObject("Credits", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cros {
            get {
                object obj = ResourceManager.GetObject("cros", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cross_icon {
            get {
                object obj = ResourceManager.GetObject("Cross_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CrossPet {
            get {
                object obj = ResourceManager.GetObject("CrossPet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CrossPet1 {
            get {
                object obj = ResourceManager.GetObject("CrossPet1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CrossRed {
            get {
                object obj = ResourceManager.GetObject("CrossRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Customizable {
            get {
                object obj = ResourceManager.GetObject("Customizable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Customizable_Disscount {
            get {
                object obj = ResourceManager.GetObject("Customizable_Disscount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Customizable2 {
            get {
                object obj = ResourceManager.GetObject("Customizable2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dashboard {
            get {
                object obj = ResourceManager.GetObject("Dashboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DashBoard___2 {
            get {
                object obj = ResourceManager.GetObject("DashBoard___2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DashBoard_Modified_bg_with_border_1 {
            get {
                object obj = ResourceManager.GetObject("DashBoard_Modified_bg_with_border_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DashBoard_Modified_bg_with_border_2 {
            get {
                object obj = ResourceManager.GetObject("DashBoard_Modified_bg_with_border_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DashBord {
            get {
                object obj = ResourceManager.GetObject("DashBord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Database_Patch {
            get {
                object obj = ResourceManager.GetObject("Database_Patch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Database_Patch_2 {
            get {
                object obj = ResourceManager.GetObject("Database_Patch_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dayboard_icon_Blue {
            get {
                object obj = ResourceManager.GetObject("Dayboard_icon_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dayboard_icon_grey {
            get {
                object obj = ResourceManager.GetObject("Dayboard_icon_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dayboard_Perrf_Grou {
            get {
                object obj = ResourceManager.GetObject("Dayboard_Perrf_Grou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dayboard_Perrf_Group {
            get {
                object obj = ResourceManager.GetObject("Dayboard_Perrf_Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daycare {
            get {
                object obj = ResourceManager.GetObject("Daycare", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DayCare__Packages_text {
            get {
                object obj = ResourceManager.GetObject("DayCare__Packages_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daycare_Blue_Icon {
            get {
                object obj = ResourceManager.GetObject("Daycare_Blue_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daycare_Grey_Icon {
            get {
                object obj = ResourceManager.GetObject("Daycare_Grey_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daycare_icon_Blue {
            get {
                object obj = ResourceManager.GetObject("Daycare_icon_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daycare_icon_Grey {
            get {
                object obj = ResourceManager.GetObject("Daycare_icon_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DayCare_Multiple_Disscount {
            get {
                object obj = ResourceManager.GetObject("DayCare_Multiple_Disscount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DayCare_Packages {
            get {
                object obj = ResourceManager.GetObject("DayCare_Packages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DaycarePerref_group {
            get {
                object obj = ResourceManager.GetObject("DaycarePerref_group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DaycarePerref_group_1 {
            get {
                object obj = ResourceManager.GetObject("DaycarePerref_group_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete_All {
            get {
                object obj = ResourceManager.GetObject("Delete_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete_Btn {
            get {
                object obj = ResourceManager.GetObject("Delete_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Delete_Service {
            get {
                object obj = ResourceManager.GetObject("Delete_Service", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Deposit_Btn {
            get {
                object obj = ResourceManager.GetObject("Deposit_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Deposits {
            get {
                object obj = ResourceManager.GetObject("Deposits", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Deposits1 {
            get {
                object obj = ResourceManager.GetObject("Deposits1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Deposits2 {
            get {
                object obj = ResourceManager.GetObject("Deposits2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diet {
            get {
                object obj = ResourceManager.GetObject("Diet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diet_and_icon_blue {
            get {
                object obj = ResourceManager.GetObject("Diet_and_icon_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diet_and_icon_grey {
            get {
                object obj = ResourceManager.GetObject("Diet_and_icon_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diets_and_medications_Blue {
            get {
                object obj = ResourceManager.GetObject("Diets_and_medications_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diets_and_medications_Grey {
            get {
                object obj = ResourceManager.GetObject("Diets_and_medications_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discont_Detail {
            get {
                object obj = ResourceManager.GetObject("Discont_Detail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discount_levels_Blue {
            get {
                object obj = ResourceManager.GetObject("Discount_levels_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discount_levels_grey {
            get {
                object obj = ResourceManager.GetObject("Discount_levels_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discounts_Blue {
            get {
                object obj = ResourceManager.GetObject("Discounts_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Discounts_Grey {
            get {
                object obj = ResourceManager.GetObject("Discounts_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dog_Icon {
            get {
                object obj = ResourceManager.GetObject("Dog_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dog_Upload_Img {
            get {
                object obj = ResourceManager.GetObject("Dog_Upload_Img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Done {
            get {
                object obj = ResourceManager.GetObject("Done", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DoneWhite {
            get {
                object obj = ResourceManager.GetObject("DoneWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dropdown_btn {
            get {
                object obj = ResourceManager.GetObject("Dropdown_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dsfa {
            get {
                object obj = ResourceManager.GetObject("dsfa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dymmydashboard {
            get {
                object obj = ResourceManager.GetObject("dymmydashboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Daycare {
            get {
                object obj = ResourceManager.GetObject("Edit_Daycare", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Daycare1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Daycare1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Daycare2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Daycare2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Daycare21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Daycare21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Groomers {
            get {
                object obj = ResourceManager.GetObject("Edit_Groomers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Groomers1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Groomers1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Groomers2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Groomers2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Groomers21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Groomers21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Payments {
            get {
                object obj = ResourceManager.GetObject("Edit_Payments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Payments1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Payments1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Payments2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Payments2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Payments21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Payments21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Pet_Ownership {
            get {
                object obj = ResourceManager.GetObject("Edit_Pet_Ownership", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Pet_Ownership1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Pet_Ownership1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Pet_Ownership2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Pet_Ownership2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Pet_Ownership21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Pet_Ownership21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Entries {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Entries", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Entries1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Entries1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Entries2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Entries2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Entries21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Entries21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Packages {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Packages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Packages1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Packages1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Packages2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Packages2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Services_Packages21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Services_Packages21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Stay {
            get {
                object obj = ResourceManager.GetObject("Edit_Stay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Time_Clock {
            get {
                object obj = ResourceManager.GetObject("Edit_Time_Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Time_Clock1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Time_Clock1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Time_Clock2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Time_Clock2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Time_Clock21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Time_Clock21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Tips {
            get {
                object obj = ResourceManager.GetObject("Edit_Tips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Tips1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Tips1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Tips2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Tips2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Tips21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Tips21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Traning_Packages {
            get {
                object obj = ResourceManager.GetObject("Edit_Traning_Packages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Traning_Packages1 {
            get {
                object obj = ResourceManager.GetObject("Edit_Traning_Packages1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Traning_Packages2 {
            get {
                object obj = ResourceManager.GetObject("Edit_Traning_Packages2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Traning_Packages21 {
            get {
                object obj = ResourceManager.GetObject("Edit_Traning_Packages21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap electronic_signature {
            get {
                object obj = ResourceManager.GetObject("electronic_signature", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Electronic_Signature_N {
            get {
                object obj = ResourceManager.GetObject("Electronic_Signature_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Electronic_Signature_P {
            get {
                object obj = ResourceManager.GetObject("Electronic_Signature_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Log {
            get {
                object obj = ResourceManager.GetObject("Employee_Log", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Log1 {
            get {
                object obj = ResourceManager.GetObject("Employee_Log1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Log1pp {
            get {
                object obj = ResourceManager.GetObject("Employee_Log1pp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Log2 {
            get {
                object obj = ResourceManager.GetObject("Employee_Log2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Logs {
            get {
                object obj = ResourceManager.GetObject("Employee_Logs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employee_Logsb {
            get {
                object obj = ResourceManager.GetObject("Employee_Logsb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employees {
            get {
                object obj = ResourceManager.GetObject("Employees", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Employees_2 {
            get {
                object obj = ResourceManager.GetObject("Employees_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap empty {
            get {
                object obj = ResourceManager.GetObject("empty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Empty_Btn {
            get {
                object obj = ResourceManager.GetObject("Empty_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Empty_Trash {
            get {
                object obj = ResourceManager.GetObject("Empty_Trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap End_Date_Btn {
            get {
                object obj = ResourceManager.GetObject("End_Date_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap End_Time_Btn {
            get {
                object obj = ResourceManager.GetObject("End_Time_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap errow {
            get {
                object obj = ResourceManager.GetObject("errow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Every_Day {
            get {
                object obj = ResourceManager.GetObject("Every_Day", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Every_O_Day {
            get {
                object obj = ResourceManager.GetObject("Every_O_Day", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ex_mark {
            get {
                object obj = ResourceManager.GetObject("ex_mark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_grey {
            get {
                object obj = ResourceManager.GetObject("exit_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Exit_N {
            get {
                object obj = ResourceManager.GetObject("Exit_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Exit_P {
            get {
                object obj = ResourceManager.GetObject("Exit_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap exit_simple {
            get {
                object obj = ResourceManager.GetObject("exit_simple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EXp_Btn {
            get {
                object obj = ResourceManager.GetObject("EXp_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fasd {
            get {
                object obj = ResourceManager.GetObject("fasd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Favorites___Shortcut {
            get {
                object obj = ResourceManager.GetObject("Favorites___Shortcut", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Features {
            get {
                object obj = ResourceManager.GetObject("Features", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Features_2 {
            get {
                object obj = ResourceManager.GetObject("Features_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Features_2_s {
            get {
                object obj = ResourceManager.GetObject("Features_2_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Features_s {
            get {
                object obj = ResourceManager.GetObject("Features_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Financial_Btn {
            get {
                object obj = ResourceManager.GetObject("Financial_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fisrt_Name_Field {
            get {
                object obj = ResourceManager.GetObject("Fisrt_Name_Field", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Form {
            get {
                object obj = ResourceManager.GetObject("Form", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fre {
            get {
                object obj = ResourceManager.GetObject("fre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Frequent_Grooming {
            get {
                object obj = ResourceManager.GetObject("Frequent_Grooming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Frequent_Grooming_2 {
            get {
                object obj = ResourceManager.GetObject("Frequent_Grooming_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frm_ChkOut {
            get {
                object obj = ResourceManager.GetObject("frm_ChkOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frm_LayOut {
            get {
                object obj = ResourceManager.GetObject("frm_LayOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmbg_L {
            get {
                object obj = ResourceManager.GetObject("frmbg_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmbg_LW {
            get {
                object obj = ResourceManager.GetObject("frmbg_LW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmbg_LW_1 {
            get {
                object obj = ResourceManager.GetObject("frmbg_LW_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmbg_RecommendedServices {
            get {
                object obj = ResourceManager.GetObject("frmbg_RecommendedServices", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmbg_w {
            get {
                object obj = ResourceManager.GetObject("frmbg_w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmfbg_LW {
            get {
                object obj = ResourceManager.GetObject("frmfbg_LW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmfbg_Reports {
            get {
                object obj = ResourceManager.GetObject("frmfbg_Reports", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmSetupMaster {
            get {
                object obj = ResourceManager.GetObject("frmSetupMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmSmall {
            get {
                object obj = ResourceManager.GetObject("frmSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frmSmall21 {
            get {
                object obj = ResourceManager.GetObject("frmSmall21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap frPolice {
            get {
                object obj = ResourceManager.GetObject("frPolice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fsa {
            get {
                object obj = ResourceManager.GetObject("fsa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fwr {
            get {
                object obj = ResourceManager.GetObject("fwr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general {
            get {
                object obj = ResourceManager.GetObject("general", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general_B {
            get {
                object obj = ResourceManager.GetObject("general_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general_B_s {
            get {
                object obj = ResourceManager.GetObject("general_B_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general_Blue {
            get {
                object obj = ResourceManager.GetObject("general_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap General_Blue1 {
            get {
                object obj = ResourceManager.GetObject("General_Blue1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap General_Features {
            get {
                object obj = ResourceManager.GetObject("General_Features", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general_Grey {
            get {
                object obj = ResourceManager.GetObject("general_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap General_Grey1 {
            get {
                object obj = ResourceManager.GetObject("General_Grey1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap general_s {
            get {
                object obj = ResourceManager.GetObject("general_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralCharges {
            get {
                object obj = ResourceManager.GetObject("GeneralCharges", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Giftcard_Center {
            get {
                object obj = ResourceManager.GetObject("Giftcard_Center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Giftcard_Center2 {
            get {
                object obj = ResourceManager.GetObject("Giftcard_Center2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grant_All {
            get {
                object obj = ResourceManager.GetObject("Grant_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grant_Selected {
            get {
                object obj = ResourceManager.GetObject("Grant_Selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Gray {
            get {
                object obj = ResourceManager.GetObject("Gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GromerInfo {
            get {
                object obj = ResourceManager.GetObject("GromerInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groming {
            get {
                object obj = ResourceManager.GetObject("Groming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groom_Card {
            get {
                object obj = ResourceManager.GetObject("Groom_Card", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groomer {
            get {
                object obj = ResourceManager.GetObject("Groomer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groomers {
            get {
                object obj = ResourceManager.GetObject("Groomers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groomers2 {
            get {
                object obj = ResourceManager.GetObject("Groomers2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming {
            get {
                object obj = ResourceManager.GetObject("Grooming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Bath_blue_icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_Bath_blue_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Bath_Grey_icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_Bath_Grey_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Blue_Icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_Blue_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Commissions {
            get {
                object obj = ResourceManager.GetObject("Grooming_Commissions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_grey_icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_grey_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Services_blue {
            get {
                object obj = ResourceManager.GetObject("Grooming_Services_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Services2_grey {
            get {
                object obj = ResourceManager.GetObject("Grooming_Services2_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Waiting_List_blue_icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_Waiting_List_blue_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooming_Waiting_List_Grey_icon {
            get {
                object obj = ResourceManager.GetObject("Grooming_Waiting_List_Grey_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Grooms {
            get {
                object obj = ResourceManager.GetObject("Grooms", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GroomSave_Btn {
            get {
                object obj = ResourceManager.GetObject("GroomSave_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Group_Btn {
            get {
                object obj = ResourceManager.GetObject("Group_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groups_and_Charges_Blue {
            get {
                object obj = ResourceManager.GetObject("Groups_and_Charges_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Groups_and_Charges_Grey {
            get {
                object obj = ResourceManager.GetObject("Groups_and_Charges_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_Btn {
            get {
                object obj = ResourceManager.GetObject("Help_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Help_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help1 {
            get {
                object obj = ResourceManager.GetObject("Help1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Holiday_and_Blue {
            get {
                object obj = ResourceManager.GetObject("Holiday_and_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Holiday_and_Grey {
            get {
                object obj = ResourceManager.GetObject("Holiday_and_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Holidays_Set_Up {
            get {
                object obj = ResourceManager.GetObject("Holidays_Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter {
            get {
                object obj = ResourceManager.GetObject("Hunter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter_Adjectives_Setup_Tex {
            get {
                object obj = ResourceManager.GetObject("Hunter_Adjectives_Setup_Tex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter_Adjectives_Setup_text {
            get {
                object obj = ResourceManager.GetObject("Hunter_Adjectives_Setup_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter_Behaviors_Setup_text {
            get {
                object obj = ResourceManager.GetObject("Hunter_Behaviors_Setup_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter_Module_Setup {
            get {
                object obj = ResourceManager.GetObject("Hunter_Module_Setup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter_module_Setup_tex {
            get {
                object obj = ResourceManager.GetObject("Hunter_module_Setup_tex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hunter2 {
            get {
                object obj = ResourceManager.GetObject("Hunter2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] icon1 {
            get {
                object obj = ResourceManager.GetObject("icon1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImageBackground {
            get {
                object obj = ResourceManager.GetObject("ImageBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap imgClientMaster {
            get {
                object obj = ResourceManager.GetObject("imgClientMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imglogin {
            get {
                object obj = ResourceManager.GetObject("Imglogin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imports_Blue {
            get {
                object obj = ResourceManager.GetObject("Imports_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imports_Grey {
            get {
                object obj = ResourceManager.GetObject("Imports_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap In_1 {
            get {
                object obj = ResourceManager.GetObject("In_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap In_2 {
            get {
                object obj = ResourceManager.GetObject("In_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap in_b {
            get {
                object obj = ResourceManager.GetObject("in_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap in_g {
            get {
                object obj = ResourceManager.GetObject("in_g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inbox {
            get {
                object obj = ResourceManager.GetObject("Inbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InnerPanel {
            get {
                object obj = ResourceManager.GetObject("InnerPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Instructions_Btn {
            get {
                object obj = ResourceManager.GetObject("Instructions_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inventory_Blue {
            get {
                object obj = ResourceManager.GetObject("Inventory_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inventory_Grey {
            get {
                object obj = ResourceManager.GetObject("Inventory_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Inventory_promotions_Set_Up {
            get {
                object obj = ResourceManager.GetObject("Inventory_promotions_Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9_Kloud_N {
            get {
                object obj = ResourceManager.GetObject("K9_Kloud_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9_Kloud_P {
            get {
                object obj = ResourceManager.GetObject("K9_Kloud_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap k92 {
            get {
                object obj = ResourceManager.GetObject("k92", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rendarix_Desktop_Dashboard_3 {
            get {
                object obj = ResourceManager.GetObject("Rendarix_Desktop_Dashboard_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rendarix_Desktop_Dashboard_Full_Bg {
            get {
                object obj = ResourceManager.GetObject("Rendarix_Desktop_Dashboard_Full_Bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rendarix_Desktop_logo {
            get {
                object obj = ResourceManager.GetObject("Rendarix_Desktop_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RendaRix_Manager {
            get {
                object obj = ResourceManager.GetObject("RendaRix_Manager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RendaRix_Manager1 {
            get {
                object obj = ResourceManager.GetObject("RendaRix_Manager1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RendaRix_Manager2 {
            get {
                object obj = ResourceManager.GetObject("RendaRix_Manager2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9DayCare {
            get {
                object obj = ResourceManager.GetObject("K9DayCare", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9kloud_Module {
            get {
                object obj = ResourceManager.GetObject("K9kloud_Module", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9kloud_Module1 {
            get {
                object obj = ResourceManager.GetObject("K9kloud_Module1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9kloud_Upload_img_bg {
            get {
                object obj = ResourceManager.GetObject("K9kloud_Upload_img_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap k9logo {
            get {
                object obj = ResourceManager.GetObject("k9logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap K9SetupText {
            get {
                object obj = ResourceManager.GetObject("K9SetupText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DalleNex_Rescue {
            get {
                object obj = ResourceManager.GetObject("DalleNex_Rescue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DalleNex_Rescue2 {
            get {
                object obj = ResourceManager.GetObject("DalleNex_Rescue2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon dallenex_small_icon {
            get {
                object obj = ResourceManager.GetObject("dallenex_small_icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DalleNex_Updater {
            get {
                object obj = ResourceManager.GetObject("DalleNex_Updater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DalleNex_Updater2 {
            get {
                object obj = ResourceManager.GetObject("DalleNex_Updater2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DalleNexLogin {
            get {
                object obj = ResourceManager.GetObject("DalleNexLogin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap key {
            get {
                object obj = ResourceManager.GetObject("key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap key_cof_py {
            get {
                object obj = ResourceManager.GetObject("key_cof_py", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Koordinator_Feature {
            get {
                object obj = ResourceManager.GetObject("Koordinator_Feature", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Koordinator_Setup {
            get {
                object obj = ResourceManager.GetObject("Koordinator_Setup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Koordinator_Setup_new {
            get {
                object obj = ResourceManager.GetObject("Koordinator_Setup_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kwrite {
            get {
                object obj = ResourceManager.GetObject("kwrite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Labels_Blue {
            get {
                object obj = ResourceManager.GetObject("Labels_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Labels_Grey {
            get {
                object obj = ResourceManager.GetObject("Labels_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap largeBox {
            get {
                object obj = ResourceManager.GetObject("largeBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout {
            get {
                object obj = ResourceManager.GetObject("Layout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout_Blue {
            get {
                object obj = ResourceManager.GetObject("Layout_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout_Grey {
            get {
                object obj = ResourceManager.GetObject("Layout_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout1 {
            get {
                object obj = ResourceManager.GetObject("Layout1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout2 {
            get {
                object obj = ResourceManager.GetObject("Layout2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Layout21 {
            get {
                object obj = ResourceManager.GetObject("Layout21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Line {
            get {
                object obj = ResourceManager.GetObject("Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Log {
            get {
                object obj = ResourceManager.GetObject("Log", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Log_Btn {
            get {
                object obj = ResourceManager.GetObject("Log_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Log_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Log_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Log1 {
            get {
                object obj = ResourceManager.GetObject("Log1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login {
            get {
                object obj = ResourceManager.GetObject("Login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login_Btn {
            get {
                object obj = ResourceManager.GetObject("Login_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login_N {
            get {
                object obj = ResourceManager.GetObject("Login_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login_P {
            get {
                object obj = ResourceManager.GetObject("Login_P", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap loginpage {
            get {
                object obj = ResourceManager.GetObject("loginpage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Long_term {
            get {
                object obj = ResourceManager.GetObject("Long_term", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Long_term2 {
            get {
                object obj = ResourceManager.GetObject("Long_term2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Long_Terms_Discounts {
            get {
                object obj = ResourceManager.GetObject("Long_Terms_Discounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LongTremDisscount {
            get {
                object obj = ResourceManager.GetObject("LongTremDisscount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M_A_E {
            get {
                object obj = ResourceManager.GetObject("M_A_E", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mailing_System {
            get {
                object obj = ResourceManager.GetObject("Mailing_System", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mailing_System_2 {
            get {
                object obj = ResourceManager.GetObject("Mailing_System_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MainMaster {
            get {
                object obj = ResourceManager.GetObject("MainMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MainMaster1 {
            get {
                object obj = ResourceManager.GetObject("MainMaster1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MainMaster3 {
            get {
                object obj = ResourceManager.GetObject("MainMaster3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Manager {
            get {
                object obj = ResourceManager.GetObject("Manager", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Manager2 {
            get {
                object obj = ResourceManager.GetObject("Manager2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mark_correct_tick_success_check_yes_circle_icon {
            get {
                object obj = ResourceManager.GetObject("mark_correct_tick_success_check_yes_circle_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MasterPageBG {
            get {
                object obj = ResourceManager.GetObject("MasterPageBG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Meds {
            get {
                object obj = ResourceManager.GetObject("Meds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menu {
            get {
                object obj = ResourceManager.GetObject("menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Messages {
            get {
                object obj = ResourceManager.GetObject("Messages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Messages2 {
            get {
                object obj = ResourceManager.GetObject("Messages2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mobile_Groups_Blue {
            get {
                object obj = ResourceManager.GetObject("Mobile_Groups_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mobile_Groups_Grey {
            get {
                object obj = ResourceManager.GetObject("Mobile_Groups_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Multiple_Pet {
            get {
                object obj = ResourceManager.GetObject("Multiple_Pet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Multiple_Pet_Discounts {
            get {
                object obj = ResourceManager.GetObject("Multiple_Pet_Discounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Multiple_Pet2 {
            get {
                object obj = ResourceManager.GetObject("Multiple_Pet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MultiplePet_Disscont {
            get {
                object obj = ResourceManager.GetObject("MultiplePet_Disscont", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] new_Banwany {
            get {
                object obj = ResourceManager.GetObject("new_Banwany", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] New_Bts {
            get {
                object obj = ResourceManager.GetObject("New_Bts", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client {
            get {
                object obj = ResourceManager.GetObject("New_Client", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client_Board_Commissions {
            get {
                object obj = ResourceManager.GetObject("New_Client_Board_Commissions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client_Disscount {
            get {
                object obj = ResourceManager.GetObject("New_Client_Disscount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client_S {
            get {
                object obj = ResourceManager.GetObject("New_Client_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client_Survey {
            get {
                object obj = ResourceManager.GetObject("New_Client_Survey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client2 {
            get {
                object obj = ResourceManager.GetObject("New_Client2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_Client2_S {
            get {
                object obj = ResourceManager.GetObject("New_Client2_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] New_folder {
            get {
                object obj = ResourceManager.GetObject("New_folder", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] new_icons_1_ {
            get {
                object obj = ResourceManager.GetObject("new_icons_1_", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap new_r {
            get {
                object obj = ResourceManager.GetObject("new_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NewBoarding {
            get {
                object obj = ResourceManager.GetObject("NewBoarding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Next_Avalible {
            get {
                object obj = ResourceManager.GetObject("Next_Avalible", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Next_Week_PgDn {
            get {
                object obj = ResourceManager.GetObject("Next_Week_PgDn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Note1GC {
            get {
                object obj = ResourceManager.GetObject("Note1GC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Note2GC {
            get {
                object obj = ResourceManager.GetObject("Note2GC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Notepad {
            get {
                object obj = ResourceManager.GetObject("Notepad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Notepad_copy {
            get {
                object obj = ResourceManager.GetObject("Notepad_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Notepad_design_1 {
            get {
                object obj = ResourceManager.GetObject("Notepad_design_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Notepads {
            get {
                object obj = ResourceManager.GetObject("Notepads", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Notepads2 {
            get {
                object obj = ResourceManager.GetObject("Notepads2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesGC1 {
            get {
                object obj = ResourceManager.GetObject("NotesGC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Open_Report {
            get {
                object obj = ResourceManager.GetObject("Open_Report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Optional_Tax {
            get {
                object obj = ResourceManager.GetObject("Optional_Tax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Out_1 {
            get {
                object obj = ResourceManager.GetObject("Out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Out_2 {
            get {
                object obj = ResourceManager.GetObject("Out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap out_b {
            get {
                object obj = ResourceManager.GetObject("out_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap out_g {
            get {
                object obj = ResourceManager.GetObject("out_g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Out_Services {
            get {
                object obj = ResourceManager.GetObject("Out_Services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OutSide_Services {
            get {
                object obj = ResourceManager.GetObject("OutSide_Services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Outside_Services_Packages {
            get {
                object obj = ResourceManager.GetObject("Outside_Services_Packages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P_Tracker__Normal {
            get {
                object obj = ResourceManager.GetObject("P_Tracker__Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P_Tracker__Press {
            get {
                object obj = ResourceManager.GetObject("P_Tracker__Press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Packages__Blue {
            get {
                object obj = ResourceManager.GetObject("Packages__Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Packages__Grey {
            get {
                object obj = ResourceManager.GetObject("Packages__Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageGroming {
            get {
                object obj = ResourceManager.GetObject("PageGroming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Password_b {
            get {
                object obj = ResourceManager.GetObject("Password_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Password_g {
            get {
                object obj = ResourceManager.GetObject("Password_g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Payment_Type_Blue {
            get {
                object obj = ResourceManager.GetObject("Payment_Type_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Payment_Type_Grey {
            get {
                object obj = ResourceManager.GetObject("Payment_Type_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pending_Bills {
            get {
                object obj = ResourceManager.GetObject("Pending_Bills", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pending_Bills_2 {
            get {
                object obj = ResourceManager.GetObject("Pending_Bills_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pending_Bills2 {
            get {
                object obj = ResourceManager.GetObject("Pending_Bills2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pending_Deposits {
            get {
                object obj = ResourceManager.GetObject("Pending_Deposits", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pending_Deposits2 {
            get {
                object obj = ResourceManager.GetObject("Pending_Deposits2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PeriortyClub_Discount {
            get {
                object obj = ResourceManager.GetObject("PeriortyClub_Discount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet {
            get {
                object obj = ResourceManager.GetObject("Pet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Boarding {
            get {
                object obj = ResourceManager.GetObject("Pet_Boarding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pet_breed_Blue {
            get {
                object obj = ResourceManager.GetObject("pet_breed_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pet_breed_Grey {
            get {
                object obj = ResourceManager.GetObject("pet_breed_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Breed_Setup_Text_img {
            get {
                object obj = ResourceManager.GetObject("Pet_Breed_Setup_Text_img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Btn {
            get {
                object obj = ResourceManager.GetObject("Pet_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Color_Blue {
            get {
                object obj = ResourceManager.GetObject("Pet_Color_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Color_Grey {
            get {
                object obj = ResourceManager.GetObject("Pet_Color_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Color_Setup_Text_Img {
            get {
                object obj = ResourceManager.GetObject("Pet_Color_Setup_Text_Img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Grroming {
            get {
                object obj = ResourceManager.GetObject("Pet_Grroming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Icon {
            get {
                object obj = ResourceManager.GetObject("Pet_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_info_Border {
            get {
                object obj = ResourceManager.GetObject("Pet_info_Border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Info_Dog_img {
            get {
                object obj = ResourceManager.GetObject("Pet_Info_Dog_img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Info_Filed {
            get {
                object obj = ResourceManager.GetObject("Pet_Info_Filed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Info_Filed_2 {
            get {
                object obj = ResourceManager.GetObject("Pet_Info_Filed_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Info_Filed_3 {
            get {
                object obj = ResourceManager.GetObject("Pet_Info_Filed_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Record_Blue {
            get {
                object obj = ResourceManager.GetObject("Pet_Record_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Record_Grey {
            get {
                object obj = ResourceManager.GetObject("Pet_Record_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Record_Setup_text_Img {
            get {
                object obj = ResourceManager.GetObject("Pet_Record_Setup_text_Img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Status_Blue {
            get {
                object obj = ResourceManager.GetObject("Pet_Status_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Status_Grey {
            get {
                object obj = ResourceManager.GetObject("Pet_Status_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Status_Setup_Text_img {
            get {
                object obj = ResourceManager.GetObject("Pet_Status_Setup_Text_img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pet_tracker {
            get {
                object obj = ResourceManager.GetObject("pet_tracker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Type_Blue {
            get {
                object obj = ResourceManager.GetObject("Pet_Type_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Type_Grey {
            get {
                object obj = ResourceManager.GetObject("Pet_Type_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet_Type_Setup_text_Img {
            get {
                object obj = ResourceManager.GetObject("Pet_Type_Setup_text_Img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pet_upload {
            get {
                object obj = ResourceManager.GetObject("pet_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pet2 {
            get {
                object obj = ResourceManager.GetObject("Pet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Petsizeandrate {
            get {
                object obj = ResourceManager.GetObject("Petsizeandrate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PetTextFeild {
            get {
                object obj = ResourceManager.GetObject("PetTextFeild", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap petTracker {
            get {
                object obj = ResourceManager.GetObject("petTracker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pettxtbox {
            get {
                object obj = ResourceManager.GetObject("Pettxtbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap petType_Text {
            get {
                object obj = ResourceManager.GetObject("petType_Text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap petUpload {
            get {
                object obj = ResourceManager.GetObject("petUpload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap plus {
            get {
                object obj = ResourceManager.GetObject("plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_Of_Sale {
            get {
                object obj = ResourceManager.GetObject("Point_Of_Sale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_of_Sale1 {
            get {
                object obj = ResourceManager.GetObject("Point_of_Sale1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_Of_Sale2 {
            get {
                object obj = ResourceManager.GetObject("Point_Of_Sale2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_of_Sale21 {
            get {
                object obj = ResourceManager.GetObject("Point_of_Sale21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_of_Sale3 {
            get {
                object obj = ResourceManager.GetObject("Point_of_Sale3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Point_sale {
            get {
                object obj = ResourceManager.GetObject("Point_sale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap police {
            get {
                object obj = ResourceManager.GetObject("police", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Popup_bg {
            get {
                object obj = ResourceManager.GetObject("Popup_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupPage {
            get {
                object obj = ResourceManager.GetObject("PopupPage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pre_Week_PgDn {
            get {
                object obj = ResourceManager.GetObject("Pre_Week_PgDn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PreWeekPgUp {
            get {
                object obj = ResourceManager.GetObject("PreWeekPgUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Print {
            get {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Print_Bill {
            get {
                object obj = ResourceManager.GetObject("Print_Bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Print_Collar {
            get {
                object obj = ResourceManager.GetObject("Print_Collar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Printers_and_Blue {
            get {
                object obj = ResourceManager.GetObject("Printers_and_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Printers_and_Grey {
            get {
                object obj = ResourceManager.GetObject("Printers_and_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Priority_club {
            get {
                object obj = ResourceManager.GetObject("Priority_club", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Priority_club2 {
            get {
                object obj = ResourceManager.GetObject("Priority_club2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Private_Btn {
            get {
                object obj = ResourceManager.GetObject("Private_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Process_Payment {
            get {
                object obj = ResourceManager.GetObject("Process_Payment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Produce_orders__Blue {
            get {
                object obj = ResourceManager.GetObject("Produce_orders__Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Produce_orders__Grey {
            get {
                object obj = ResourceManager.GetObject("Produce_orders__Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product_by_Vendor_Blue {
            get {
                object obj = ResourceManager.GetObject("Product_by_Vendor_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product_by_Vendor_Grey {
            get {
                object obj = ResourceManager.GetObject("Product_by_Vendor_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Promotions_Blue {
            get {
                object obj = ResourceManager.GetObject("Promotions_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Promotions_Grey {
            get {
                object obj = ResourceManager.GetObject("Promotions_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Put_Employee_on {
            get {
                object obj = ResourceManager.GetObject("Put_Employee_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Put_Employee_on2 {
            get {
                object obj = ResourceManager.GetObject("Put_Employee_on2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioBtntxt1 {
            get {
                object obj = ResourceManager.GetObject("RadioBtntxt1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioBtntxt2 {
            get {
                object obj = ResourceManager.GetObject("RadioBtntxt2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Radiobtntxtx1 {
            get {
                object obj = ResourceManager.GetObject("Radiobtntxtx1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rates_Blue {
            get {
                object obj = ResourceManager.GetObject("Rates_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rates_Grey {
            get {
                object obj = ResourceManager.GetObject("Rates_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receive_all_items {
            get {
                object obj = ResourceManager.GetObject("Receive_all_items", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receive_Selected {
            get {
                object obj = ResourceManager.GetObject("Receive_Selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reconfigure_this_computer {
            get {
                object obj = ResourceManager.GetObject("Reconfigure_this_computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Records_Editing {
            get {
                object obj = ResourceManager.GetObject("Records_Editing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Records_Editing2 {
            get {
                object obj = ResourceManager.GetObject("Records_Editing2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh_Icon {
            get {
                object obj = ResourceManager.GetObject("Refresh_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refunds_btn {
            get {
                object obj = ResourceManager.GetObject("Refunds_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove_All {
            get {
                object obj = ResourceManager.GetObject("Remove_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove_selected {
            get {
                object obj = ResourceManager.GetObject("Remove_selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap report {
            get {
                object obj = ResourceManager.GetObject("report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report1 {
            get {
                object obj = ResourceManager.GetObject("Report1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report2 {
            get {
                object obj = ResourceManager.GetObject("Report2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports {
            get {
                object obj = ResourceManager.GetObject("Reports", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports_Btn {
            get {
                object obj = ResourceManager.GetObject("Reports_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Reports_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports1 {
            get {
                object obj = ResourceManager.GetObject("Reports1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports2 {
            get {
                object obj = ResourceManager.GetObject("Reports2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports21 {
            get {
                object obj = ResourceManager.GetObject("Reports21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Res {
            get {
                object obj = ResourceManager.GetObject("Res", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reserv {
            get {
                object obj = ResourceManager.GetObject("Reserv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reservation {
            get {
                object obj = ResourceManager.GetObject("Reservation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReservationMain {
            get {
                object obj = ResourceManager.GetObject("ReservationMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reservations {
            get {
                object obj = ResourceManager.GetObject("Reservations", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reservations_Btn {
            get {
                object obj = ResourceManager.GetObject("Reservations_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reservations_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Reservations_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap reservations1 {
            get {
                object obj = ResourceManager.GetObject("reservations1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail {
            get {
                object obj = ResourceManager.GetObject("Retail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail_Btn {
            get {
                object obj = ResourceManager.GetObject("Retail_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail_Commissions {
            get {
                object obj = ResourceManager.GetObject("Retail_Commissions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail_Discount_Level_Names_text {
            get {
                object obj = ResourceManager.GetObject("Retail_Discount_Level_Names_text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail1 {
            get {
                object obj = ResourceManager.GetObject("Retail1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail2 {
            get {
                object obj = ResourceManager.GetObject("Retail2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retail21 {
            get {
                object obj = ResourceManager.GetObject("Retail21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rewards_Program {
            get {
                object obj = ResourceManager.GetObject("Rewards_Program", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rewards_Program2 {
            get {
                object obj = ResourceManager.GetObject("Rewards_Program2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rightArrow {
            get {
                object obj = ResourceManager.GetObject("rightArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RightErrow {
            get {
                object obj = ResourceManager.GetObject("RightErrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_card {
            get {
                object obj = ResourceManager.GetObject("Run_card", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_Cards {
            get {
                object obj = ResourceManager.GetObject("Run_Cards", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_Size_Btn {
            get {
                object obj = ResourceManager.GetObject("Run_Size_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_Transfers {
            get {
                object obj = ResourceManager.GetObject("Run_Transfers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_Type_and_Rates_Set_Up {
            get {
                object obj = ResourceManager.GetObject("Run_Type_and_Rates_Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Run_Types_and_Rates_Set_Up {
            get {
                object obj = ResourceManager.GetObject("Run_Types_and_Rates_Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RunPetSize {
            get {
                object obj = ResourceManager.GetObject("RunPetSize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RunPetSizeBlue {
            get {
                object obj = ResourceManager.GetObject("RunPetSizeBlue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Runs_and_pet_size_Blue {
            get {
                object obj = ResourceManager.GetObject("Runs_and_pet_size_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Runs_and_pet_size_Grey {
            get {
                object obj = ResourceManager.GetObject("Runs_and_pet_size_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sagd {
            get {
                object obj = ResourceManager.GetObject("sagd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save_Btn {
            get {
                object obj = ResourceManager.GetObject("Save_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SaveLogo {
            get {
                object obj = ResourceManager.GetObject("SaveLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sdfgf {
            get {
                object obj = ResourceManager.GetObject("sdfgf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Seacrh_by_Product_Code {
            get {
                object obj = ResourceManager.GetObject("Seacrh_by_Product_Code", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_by_last_name {
            get {
                object obj = ResourceManager.GetObject("search_by_last_name", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_by_pet_identification {
            get {
                object obj = ResourceManager.GetObject("search_by_pet_identification", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_by_pet_name {
            get {
                object obj = ResourceManager.GetObject("search_by_pet_name", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap search_by_phone_number {
            get {
                object obj = ResourceManager.GetObject("search_by_phone_number", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search_by_Product_Code {
            get {
                object obj = ResourceManager.GetObject("Search_by_Product_Code", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SearchGoomer {
            get {
                object obj = ResourceManager.GetObject("SearchGoomer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Seasons_Set_Up {
            get {
                object obj = ResourceManager.GetObject("Seasons_Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security {
            get {
                object obj = ResourceManager.GetObject("Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_center_b {
            get {
                object obj = ResourceManager.GetObject("Security_center_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_center_g {
            get {
                object obj = ResourceManager.GetObject("Security_center_g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_Level__b {
            get {
                object obj = ResourceManager.GetObject("Security_Level__b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_Level__g {
            get {
                object obj = ResourceManager.GetObject("Security_Level__g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security2 {
            get {
                object obj = ResourceManager.GetObject("Security2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Select_All {
            get {
                object obj = ResourceManager.GetObject("Select_All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Select_All1 {
            get {
                object obj = ResourceManager.GetObject("Select_All1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Select_Pet_Bar {
            get {
                object obj = ResourceManager.GetObject("Select_Pet_Bar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Send {
            get {
                object obj = ResourceManager.GetObject("Send", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Send_Emails {
            get {
                object obj = ResourceManager.GetObject("Send_Emails", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sent {
            get {
                object obj = ResourceManager.GetObject("Sent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services {
            get {
                object obj = ResourceManager.GetObject("Services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services_Commissions {
            get {
                object obj = ResourceManager.GetObject("Services_Commissions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services_Grey_Icon {
            get {
                object obj = ResourceManager.GetObject("Services_Grey_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services_Grey_Icon___Copy {
            get {
                object obj = ResourceManager.GetObject("Services_Grey_Icon___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services_icon_blue {
            get {
                object obj = ResourceManager.GetObject("Services_icon_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Services_icon_Grey {
            get {
                object obj = ResourceManager.GetObject("Services_icon_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap set {
            get {
                object obj = ResourceManager.GetObject("set", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Set_Groomers_Email {
            get {
                object obj = ResourceManager.GetObject("Set_Groomers_Email", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Set_Up {
            get {
                object obj = ResourceManager.GetObject("Set_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Set_Up_Btn {
            get {
                object obj = ResourceManager.GetObject("Set_Up_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Set_Up_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Set_Up_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Set_Up1 {
            get {
                object obj = ResourceManager.GetObject("Set_Up1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap setting {
            get {
                object obj = ResourceManager.GetObject("setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Setting_Btn {
            get {
                object obj = ResourceManager.GetObject("Setting_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Setting_icon {
            get {
                object obj = ResourceManager.GetObject("Setting_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Settings {
            get {
                object obj = ResourceManager.GetObject("Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Settings2 {
            get {
                object obj = ResourceManager.GetObject("Settings2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetUp_Wizard {
            get {
                object obj = ResourceManager.GetObject("SetUp_Wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetUp_Wizard2 {
            get {
                object obj = ResourceManager.GetObject("SetUp_Wizard2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetupMaster {
            get {
                object obj = ResourceManager.GetObject("SetupMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetupMaster1 {
            get {
                object obj = ResourceManager.GetObject("SetupMaster1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sfd {
            get {
                object obj = ResourceManager.GetObject("sfd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Show_All_Services {
            get {
                object obj = ResourceManager.GetObject("Show_All_Services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Show_Only {
            get {
                object obj = ResourceManager.GetObject("Show_Only", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sign {
            get {
                object obj = ResourceManager.GetObject("sign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sign_Up_Page {
            get {
                object obj = ResourceManager.GetObject("Sign_Up_Page", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap signatue {
            get {
                object obj = ResourceManager.GetObject("signatue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap smallbox {
            get {
                object obj = ResourceManager.GetObject("smallbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Special_Rate_Seasons {
            get {
                object obj = ResourceManager.GetObject("Special_Rate_Seasons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash_logo {
            get {
                object obj = ResourceManager.GetObject("splash_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash_logo1 {
            get {
                object obj = ResourceManager.GetObject("splash_logo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splashIcon_logo {
            get {
                object obj = ResourceManager.GetObject("splashIcon_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splashIcon_logo1 {
            get {
                object obj = ResourceManager.GetObject("splashIcon_logo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splashscreen_logo {
            get {
                object obj = ResourceManager.GetObject("splashscreen_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Staff {
            get {
                object obj = ResourceManager.GetObject("Staff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Staff2 {
            get {
                object obj = ResourceManager.GetObject("Staff2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Start_Date_Btn {
            get {
                object obj = ResourceManager.GetObject("Start_Date_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Start_Time_Btn {
            get {
                object obj = ResourceManager.GetObject("Start_Time_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stay_Reasons {
            get {
                object obj = ResourceManager.GetObject("Stay_Reasons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stay_Reasons_s {
            get {
                object obj = ResourceManager.GetObject("Stay_Reasons_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stay_Reasons2 {
            get {
                object obj = ResourceManager.GetObject("Stay_Reasons2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stay_Reasons2_s {
            get {
                object obj = ResourceManager.GetObject("Stay_Reasons2_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sticky {
            get {
                object obj = ResourceManager.GetObject("sticky", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop_copy {
            get {
                object obj = ResourceManager.GetObject("stop_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Survey_Blue {
            get {
                object obj = ResourceManager.GetObject("Survey_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Survey_Grey {
            get {
                object obj = ResourceManager.GetObject("Survey_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tak_Employee_off_2 {
            get {
                object obj = ResourceManager.GetObject("Tak_Employee_off_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tax_Blue {
            get {
                object obj = ResourceManager.GetObject("Tax_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tax_Grey {
            get {
                object obj = ResourceManager.GetObject("Tax_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Taxable_Items {
            get {
                object obj = ResourceManager.GetObject("Taxable_Items", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Taxable_Items___Copy {
            get {
                object obj = ResourceManager.GetObject("Taxable_Items___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap text {
            get {
                object obj = ResourceManager.GetObject("text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Text_Images {
            get {
                object obj = ResourceManager.GetObject("Text_Images", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thankyou {
            get {
                object obj = ResourceManager.GetObject("thankyou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tick {
            get {
                object obj = ResourceManager.GetObject("Tick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TickMark {
            get {
                object obj = ResourceManager.GetObject("TickMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Time_Off_Schedule {
            get {
                object obj = ResourceManager.GetObject("Time_Off_Schedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Time_Off_Schedule2 {
            get {
                object obj = ResourceManager.GetObject("Time_Off_Schedule2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tip {
            get {
                object obj = ResourceManager.GetObject("Tip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tip2 {
            get {
                object obj = ResourceManager.GetObject("Tip2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tools_Btn {
            get {
                object obj = ResourceManager.GetObject("Tools_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tools_Btn_2 {
            get {
                object obj = ResourceManager.GetObject("Tools_Btn_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tools1 {
            get {
                object obj = ResourceManager.GetObject("Tools1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Total_bill {
            get {
                object obj = ResourceManager.GetObject("Total_bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Total_bill2 {
            get {
                object obj = ResourceManager.GetObject("Total_bill2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Class_schedul {
            get {
                object obj = ResourceManager.GetObject("Training_Class_schedul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Class_schedul_2 {
            get {
                object obj = ResourceManager.GetObject("Training_Class_schedul_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Commissions {
            get {
                object obj = ResourceManager.GetObject("Training_Commissions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Commissions___Copy {
            get {
                object obj = ResourceManager.GetObject("Training_Commissions___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Grey_Icon {
            get {
                object obj = ResourceManager.GetObject("Training_Grey_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Group_and_option {
            get {
                object obj = ResourceManager.GetObject("Training_Group_and_option", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_Group_and_optionBl {
            get {
                object obj = ResourceManager.GetObject("Training_Group_and_optionBl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_icon_Blue {
            get {
                object obj = ResourceManager.GetObject("Training_icon_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_icon_Blue1 {
            get {
                object obj = ResourceManager.GetObject("Training_icon_Blue1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_icon_Grey {
            get {
                object obj = ResourceManager.GetObject("Training_icon_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Training_icon_Grey1 {
            get {
                object obj = ResourceManager.GetObject("Training_icon_Grey1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transaction_Validator {
            get {
                object obj = ResourceManager.GetObject("Transaction_Validator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transaction_Validator2 {
            get {
                object obj = ResourceManager.GetObject("Transaction_Validator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transactions {
            get {
                object obj = ResourceManager.GetObject("Transactions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Trash {
            get {
                object obj = ResourceManager.GetObject("Trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tt {
            get {
                object obj = ResourceManager.GetObject("tt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDayCareMultiple_Pet {
            get {
                object obj = ResourceManager.GetObject("txtDayCareMultiple_Pet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDayCareMultiple_Pet___Copy {
            get {
                object obj = ResourceManager.GetObject("txtDayCareMultiple_Pet___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDefaultcharges {
            get {
                object obj = ResourceManager.GetObject("txtDefaultcharges", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDefaultcharges___Copy {
            get {
                object obj = ResourceManager.GetObject("txtDefaultcharges___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDeitFee {
            get {
                object obj = ResourceManager.GetObject("txtDeitFee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtDeitFee___Copy {
            get {
                object obj = ResourceManager.GetObject("txtDeitFee___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtLongterm {
            get {
                object obj = ResourceManager.GetObject("txtLongterm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtLongterm___Copy {
            get {
                object obj = ResourceManager.GetObject("txtLongterm___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtMedDiet {
            get {
                object obj = ResourceManager.GetObject("txtMedDiet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtMedDiet___Copy {
            get {
                object obj = ResourceManager.GetObject("txtMedDiet___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtMedicationFee {
            get {
                object obj = ResourceManager.GetObject("txtMedicationFee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtMedicationFee___Copy {
            get {
                object obj = ResourceManager.GetObject("txtMedicationFee___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtNewClient_Boarding {
            get {
                object obj = ResourceManager.GetObject("txtNewClient_Boarding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtNewClient_Boarding___Copy {
            get {
                object obj = ResourceManager.GetObject("txtNewClient_Boarding___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtPriority_Club {
            get {
                object obj = ResourceManager.GetObject("txtPriority_Club", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtPriority_Club___Copy {
            get {
                object obj = ResourceManager.GetObject("txtPriority_Club___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtRetailDiscount {
            get {
                object obj = ResourceManager.GetObject("txtRetailDiscount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap txtRetailDiscount___Copy {
            get {
                object obj = ResourceManager.GetObject("txtRetailDiscount___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Untitled_1 {
            get {
                object obj = ResourceManager.GetObject("Untitled_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Untitled_3 {
            get {
                object obj = ResourceManager.GetObject("Untitled_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Update_Btn {
            get {
                object obj = ResourceManager.GetObject("Update_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Update_Btn1 {
            get {
                object obj = ResourceManager.GetObject("Update_Btn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Updated {
            get {
                object obj = ResourceManager.GetObject("Updated", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Updated2 {
            get {
                object obj = ResourceManager.GetObject("Updated2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap upload_Image {
            get {
                object obj = ResourceManager.GetObject("upload_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Upload_Image_Btn {
            get {
                object obj = ResourceManager.GetObject("Upload_Image_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User_Interface {
            get {
                object obj = ResourceManager.GetObject("User_Interface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Interface_s {
            get {
                object obj = ResourceManager.GetObject("User_Interface_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Interface1 {
            get {
                object obj = ResourceManager.GetObject("User_Interface1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Interface2 {
            get {
                object obj = ResourceManager.GetObject("User_Interface2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_Interface2_s {
            get {
                object obj = ResourceManager.GetObject("User_Interface2_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Vacancies {
            get {
                object obj = ResourceManager.GetObject("Vacancies", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancies_2 {
            get {
                object obj = ResourceManager.GetObject("Vacancies_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancies_Blue {
            get {
                object obj = ResourceManager.GetObject("Vacancies_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancies_Grey {
            get {
                object obj = ResourceManager.GetObject("Vacancies_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancies1 {
            get {
                object obj = ResourceManager.GetObject("Vacancies1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancies2 {
            get {
                object obj = ResourceManager.GetObject("Vacancies2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancy_Blu {
            get {
                object obj = ResourceManager.GetObject("Vacancy_Blu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancy_Blue {
            get {
                object obj = ResourceManager.GetObject("Vacancy_Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancy_Grey {
            get {
                object obj = ResourceManager.GetObject("Vacancy_Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vacancy_Grey_copy {
            get {
                object obj = ResourceManager.GetObject("Vacancy_Grey_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VacancyAdd {
            get {
                object obj = ResourceManager.GetObject("VacancyAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vaccines {
            get {
                object obj = ResourceManager.GetObject("Vaccines", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vaccines___Copy {
            get {
                object obj = ResourceManager.GetObject("Vaccines___Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vendors__Blue {
            get {
                object obj = ResourceManager.GetObject("Vendors__Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vendors__Grey {
            get {
                object obj = ResourceManager.GetObject("Vendors__Grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_And_Vacancies_Text_img {
            get {
                object obj = ResourceManager.GetObject("Vet_And_Vacancies_Text_img", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_And_Vaccancies {
            get {
                object obj = ResourceManager.GetObject("Vet_And_Vaccancies", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_And_Vaccancies_slice1 {
            get {
                object obj = ResourceManager.GetObject("Vet_And_Vaccancies_slice1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_And_Vaccancies_slice2 {
            get {
                object obj = ResourceManager.GetObject("Vet_And_Vaccancies_slice2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_And_Vaccancies_slice3 {
            get {
                object obj = ResourceManager.GetObject("Vet_And_Vaccancies_slice3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_and_Vaccines_Btn {
            get {
                object obj = ResourceManager.GetObject("Vet_and_Vaccines_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vet_andVac {
            get {
                object obj = ResourceManager.GetObject("Vet_andVac", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VetAndVac_textDateImage {
            get {
                object obj = ResourceManager.GetObject("VetAndVac_textDateImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VetAndVac_textImage {
            get {
                object obj = ResourceManager.GetObject("VetAndVac_textImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VetAndVac_textImage2 {
            get {
                object obj = ResourceManager.GetObject("VetAndVac_textImage2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Veterinary {
            get {
                object obj = ResourceManager.GetObject("Veterinary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Veterinary2 {
            get {
                object obj = ResourceManager.GetObject("Veterinary2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Waiting_List {
            get {
                object obj = ResourceManager.GetObject("Waiting_List", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Waiting_List_2 {
            get {
                object obj = ResourceManager.GetObject("Waiting_List_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Waiting_List_rooms {
            get {
                object obj = ResourceManager.GetObject("Waiting_List_rooms", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Waiting_List_rooms_2 {
            get {
                object obj = ResourceManager.GetObject("Waiting_List_rooms_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Work_Schedule {
            get {
                object obj = ResourceManager.GetObject("Work_Schedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Work_Schedule2 {
            get {
                object obj = ResourceManager.GetObject("Work_Schedule2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap www {
            get {
                object obj = ResourceManager.GetObject("www", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
