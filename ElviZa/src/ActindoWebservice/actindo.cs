using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace ElviZa.ActindoWebservice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="actindoBinding", Namespace="urn:actindo")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(bill_beleg))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(defined_properties))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(set_properties))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(possible_values))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(bill_open_picklist))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ajax_sort_columns))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ajax_filter_query))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(product_modify_lft_params))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(product_property_params))]
    public class actindo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback auth__loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__token_loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__get_user_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__get_tokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__get_application_sidOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__pingOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__get_client_dataOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__create_accountOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__create_account2OperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__confirm_accountOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__check_user_privilegeOperationCompleted;
        
        private System.Threading.SendOrPostCallback auth__logoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__createOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__cancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_customerOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_deliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_currencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_rabattOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_preisgruppeOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_zahl_verfahrenOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__copyOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__position_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__position_add_serial_numbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__position_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__position_change_amountOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__getOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__searchOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_positionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_position_countsOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__print_beleg_previewOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__print_belegOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__print_beleg_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_all_possible_stkeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_all_signumOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_verf_optsOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_defined_bill_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_defined_pos_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_set_bill_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_set_pos_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_bearbeiterOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_project_idOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_webshop_order_idOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__set_contract_sourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__get_open_picklistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback bill__take_picklistOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__searchOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__createOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__changeOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__get_signum_optsOperationCompleted;
        
        private System.Threading.SendOrPostCallback dk__sales_statisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_id_from_nrOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__searchOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__search2OperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_dataOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_product_groupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_product_groups_treeOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_descriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_imagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__basic_createOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__add_lftOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__modify_lftsOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__del_lftOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__add_lagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__del_lagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__add_to_shopOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__add_shop_descriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__add_shop_imageOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__del_shop_imageOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_lagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_bestandOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_bestand_fachOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_all_preisgruppenOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_all_lagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_all_relevant_stkeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_all_possible_erloeskontenOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__get_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__set_propertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__create_categoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback product__delete_categoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback shop__categories_synchronizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback shop__categories_get_shop2local_mappingOperationCompleted;
        
        private System.Threading.SendOrPostCallback shop__check_shop_connectionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public actindo() {}

        public new string Url {get {return null;} set {}}
        
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {}
        }

        public event auth__loginCompletedEventHandler auth__loginCompleted;
        
        public event auth__token_loginCompletedEventHandler auth__token_loginCompleted;
        
        public event auth__get_user_propertiesCompletedEventHandler auth__get_user_propertiesCompleted;
        
        public event auth__get_tokenCompletedEventHandler auth__get_tokenCompleted;
        
        public event auth__get_application_sidCompletedEventHandler auth__get_application_sidCompleted;
        
        public event auth__pingCompletedEventHandler auth__pingCompleted;
        
        public event auth__get_client_dataCompletedEventHandler auth__get_client_dataCompleted;
        
        public event auth__create_accountCompletedEventHandler auth__create_accountCompleted;
        
        public event auth__create_account2CompletedEventHandler auth__create_account2Completed;
        
        public event auth__confirm_accountCompletedEventHandler auth__confirm_accountCompleted;
        
        public event auth__check_user_privilegeCompletedEventHandler auth__check_user_privilegeCompleted;
        
        public event auth__logoutCompletedEventHandler auth__logoutCompleted;
        
        public event bill__createCompletedEventHandler bill__createCompleted;
        
        public event bill__deleteCompletedEventHandler bill__deleteCompleted;
        
        public event bill__cancelCompletedEventHandler bill__cancelCompleted;
        
        public event bill__set_customerCompletedEventHandler bill__set_customerCompleted;
        
        public event bill__set_deliveryCompletedEventHandler bill__set_deliveryCompleted;
        
        public event bill__set_currencyCompletedEventHandler bill__set_currencyCompleted;
        
        public event bill__set_rabattCompletedEventHandler bill__set_rabattCompleted;
        
        public event bill__set_preisgruppeCompletedEventHandler bill__set_preisgruppeCompleted;
        
        public event bill__set_zahl_verfahrenCompletedEventHandler bill__set_zahl_verfahrenCompleted;
        
        public event bill__copyCompletedEventHandler bill__copyCompleted;
        
        public event bill__position_addCompletedEventHandler bill__position_addCompleted;
        
        public event bill__position_add_serial_numbersCompletedEventHandler bill__position_add_serial_numbersCompleted;
        
        public event bill__position_deleteCompletedEventHandler bill__position_deleteCompleted;
        
        public event bill__position_change_amountCompletedEventHandler bill__position_change_amountCompleted;
        
        public event bill__getCompletedEventHandler bill__getCompleted;
        
        public event bill__searchCompletedEventHandler bill__searchCompleted;
        
        public event bill__get_positionsCompletedEventHandler bill__get_positionsCompleted;
        
        public event bill__get_position_countsCompletedEventHandler bill__get_position_countsCompleted;
        
        public event bill__print_beleg_previewCompletedEventHandler bill__print_beleg_previewCompleted;
        
        public event bill__print_belegCompletedEventHandler bill__print_belegCompleted;
        
        public event bill__print_beleg_1CompletedEventHandler bill__print_beleg_1Completed;
        
        public event bill__get_all_possible_stkeysCompletedEventHandler bill__get_all_possible_stkeysCompleted;
        
        public event bill__get_all_signumCompletedEventHandler bill__get_all_signumCompleted;
        
        public event bill__get_verf_optsCompletedEventHandler bill__get_verf_optsCompleted;
        
        public event bill__get_defined_bill_propertiesCompletedEventHandler bill__get_defined_bill_propertiesCompleted;
        
        public event bill__get_defined_pos_propertiesCompletedEventHandler bill__get_defined_pos_propertiesCompleted;
        
        public event bill__get_set_bill_propertiesCompletedEventHandler bill__get_set_bill_propertiesCompleted;
        
        public event bill__get_set_pos_propertiesCompletedEventHandler bill__get_set_pos_propertiesCompleted;
        
        public event bill__set_bearbeiterCompletedEventHandler bill__set_bearbeiterCompleted;
        
        public event bill__set_project_idCompletedEventHandler bill__set_project_idCompleted;
        
        public event bill__set_webshop_order_idCompletedEventHandler bill__set_webshop_order_idCompleted;
        
        public event bill__set_contract_sourceCompletedEventHandler bill__set_contract_sourceCompleted;
        
        public event bill__get_open_picklistsCompletedEventHandler bill__get_open_picklistsCompleted;
        
        public event bill__take_picklistCompletedEventHandler bill__take_picklistCompleted;
        
        public event dk__searchCompletedEventHandler dk__searchCompleted;
        
        public event dk__createCompletedEventHandler dk__createCompleted;
        
        public event dk__changeCompletedEventHandler dk__changeCompleted;
        
        public event dk__deleteCompletedEventHandler dk__deleteCompleted;
        
        public event dk__get_signum_optsCompletedEventHandler dk__get_signum_optsCompleted;
        
        public event dk__sales_statisticsCompletedEventHandler dk__sales_statisticsCompleted;
        
        public event product__get_id_from_nrCompletedEventHandler product__get_id_from_nrCompleted;
        
        public event product__searchCompletedEventHandler product__searchCompleted;
        
        public event product__search2CompletedEventHandler product__search2Completed;
        
        public event product__get_dataCompletedEventHandler product__get_dataCompleted;
        
        public event product__get_product_groupsCompletedEventHandler product__get_product_groupsCompleted;
        
        public event product__get_product_groups_treeCompletedEventHandler product__get_product_groups_treeCompleted;
        
        public event product__get_descriptionCompletedEventHandler product__get_descriptionCompleted;
        
        public event product__get_imagesCompletedEventHandler product__get_imagesCompleted;
        
        public event product__basic_createCompletedEventHandler product__basic_createCompleted;
        private bool IsLocalFileSystemWebService(string url) { return true; }
        
        public event product__deleteCompletedEventHandler product__deleteCompleted;
        
        public event product__add_lftCompletedEventHandler product__add_lftCompleted;
        
        public event product__modify_lftsCompletedEventHandler product__modify_lftsCompleted;
        
        public event product__del_lftCompletedEventHandler product__del_lftCompleted;
        
        public event product__add_lagerCompletedEventHandler product__add_lagerCompleted;
        
        public event product__del_lagerCompletedEventHandler product__del_lagerCompleted;
        
        public event product__add_to_shopCompletedEventHandler product__add_to_shopCompleted;
        
        public event product__add_shop_descriptionCompletedEventHandler product__add_shop_descriptionCompleted;
        
        public event product__add_shop_imageCompletedEventHandler product__add_shop_imageCompleted;
        
        public event product__del_shop_imageCompletedEventHandler product__del_shop_imageCompleted;
        
        public event product__get_lagerCompletedEventHandler product__get_lagerCompleted;
        
        public event product__get_bestandCompletedEventHandler product__get_bestandCompleted;
        
        public event product__get_bestand_fachCompletedEventHandler product__get_bestand_fachCompleted;
        
        public event product__get_all_preisgruppenCompletedEventHandler product__get_all_preisgruppenCompleted;
        
        public event product__get_all_lagerCompletedEventHandler product__get_all_lagerCompleted;
        
        public event product__get_all_relevant_stkeysCompletedEventHandler product__get_all_relevant_stkeysCompleted;
        
        public event product__get_all_possible_erloeskontenCompletedEventHandler product__get_all_possible_erloeskontenCompleted;
        
        public event product__get_propertiesCompletedEventHandler product__get_propertiesCompleted;
        
        public event product__set_propertiesCompletedEventHandler product__set_propertiesCompleted;
        
        public event product__create_categoryCompletedEventHandler product__create_categoryCompleted;
        
        public event product__delete_categoryCompletedEventHandler product__delete_categoryCompleted;
        
        public event shop__categories_synchronizeCompletedEventHandler shop__categories_synchronizeCompleted;
        
        public event shop__categories_get_shop2local_mappingCompletedEventHandler shop__categories_get_shop2local_mappingCompleted;
        
        public event shop__check_shop_connectionCompletedEventHandler shop__check_shop_connectionCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__loginResponse")]
        public string auth__login(string username, string password, int mandid, string productid, string productserialno) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__login(string username, string password, int mandid, string productid, string productserialno, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__login(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__loginAsync(string username, string password, int mandid, string productid, string productserialno) {}
        
        public void auth__loginAsync(string username, string password, int mandid, string productid, string productserialno, object userState) {
        }
        
        private void Onauth__loginOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__token_loginResponse")]
        public string auth__token_login(string username, string token, int mandid, string productid, string productserialno) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__token_login(string username, string token, int mandid, string productid, string productserialno, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__token_login(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__token_loginAsync(string username, string token, int mandid, string productid, string productserialno) {
        }
        
        public void auth__token_loginAsync(string username, string token, int mandid, string productid, string productserialno, object userState) {
        }
        
        private void Onauth__token_loginOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__get_user_propertiesResponse")]
        public string[] auth__get_user_properties(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__get_user_properties(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endauth__get_user_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__get_user_propertiesAsync(string sid) {
        }
        
        public void auth__get_user_propertiesAsync(string sid, object userState) {
        }
        
        private void Onauth__get_user_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__get_tokenResponse")]
        public string auth__get_token(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__get_token(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__get_token(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__get_tokenAsync(string sid) {
        }
        
        public void auth__get_tokenAsync(string sid, object userState) {
        }
        
        private void Onauth__get_tokenOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__get_application_sidResponse")]
        public string auth__get_application_sid(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__get_application_sid(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__get_application_sid(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__get_application_sidAsync(string sid) {
        }
        
        public void auth__get_application_sidAsync(string sid, object userState) {
        }
        
        private void Onauth__get_application_sidOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__pingResponse")]
        public string auth__ping(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__ping(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__ping(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__pingAsync(string sid) {
        }
        
        public void auth__pingAsync(string sid, object userState) {
        }
        
        private void Onauth__pingOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__get_client_dataResponse")]
        public string[] auth__get_client_data(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__get_client_data(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endauth__get_client_data(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__get_client_dataAsync(string sid) {
        }
        
        public void auth__get_client_dataAsync(string sid, object userState) {
        }
        
        private void Onauth__get_client_dataOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__create_accountResponse")]
        public standard_return auth__create_account(string sid, int activate_at_once, string firma, string name, string vorname, string email, string telefon, string mobil, string fax, string adresse, string plz, string ort, string land, string features) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__create_account(string sid, int activate_at_once, string firma, string name, string vorname, string email, string telefon, string mobil, string fax, string adresse, string plz, string ort, string land, string features, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public standard_return Endauth__create_account(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__create_accountAsync(string sid, int activate_at_once, string firma, string name, string vorname, string email, string telefon, string mobil, string fax, string adresse, string plz, string ort, string land, string features) {
        }
        
        public void auth__create_accountAsync(string sid, int activate_at_once, string firma, string name, string vorname, string email, string telefon, string mobil, string fax, string adresse, string plz, string ort, string land, string features, object userState) {
        }
        
        private void Onauth__create_accountOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__create_account2Response")]
        public standard_return auth__create_account2(string sid, string firma, string name, string vorname, string email, string tel, string mobiltel, string fax, string adresse, string plz, string ort, string land, string package_name, CreateAccountFeatures features, int billing_interval, int confirm_at_once, string kto, string blz, string kto_inhaber, int actindoaid, string ip, string status_after_cp, string verf, string openid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__create_account2(string sid, string firma, string name, string vorname, string email, string tel, string mobiltel, string fax, string adresse, string plz, string ort, string land, string package_name, CreateAccountFeatures features, int billing_interval, int confirm_at_once, string kto, string blz, string kto_inhaber, int actindoaid, string ip, string status_after_cp, string verf, string openid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public standard_return Endauth__create_account2(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__create_account2Async(string sid, string firma, string name, string vorname, string email, string tel, string mobiltel, string fax, string adresse, string plz, string ort, string land, string package_name, CreateAccountFeatures features, int billing_interval, int confirm_at_once, string kto, string blz, string kto_inhaber, int actindoaid, string ip, string status_after_cp, string verf, string openid) {
        }
        
        public void auth__create_account2Async(string sid, string firma, string name, string vorname, string email, string tel, string mobiltel, string fax, string adresse, string plz, string ort, string land, string package_name, CreateAccountFeatures features, int billing_interval, int confirm_at_once, string kto, string blz, string kto_inhaber, int actindoaid, string ip, string status_after_cp, string verf, string openid, object userState) {
        }
        
        private void Onauth__create_account2OperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__confirm_accountResponse")]
        public standard_return auth__confirm_account(string sid, string confirm_code, string confirmed_ip) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__confirm_account(string sid, string confirm_code, string confirmed_ip, System.AsyncCallback callback, object asyncState) {
            return null;
        }

        public standard_return Endauth__confirm_account(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__confirm_accountAsync(string sid, string confirm_code, string confirmed_ip) {
        }
        
        public void auth__confirm_accountAsync(string sid, string confirm_code, string confirmed_ip, object userState) {
        }
        
        private void Onauth__confirm_accountOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__check_user_privilegeResponse")]
        public string[] auth__check_user_privilege(string sid, string privname) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__check_user_privilege(string sid, string privname, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endauth__check_user_privilege(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__check_user_privilegeAsync(string sid, string privname) {
        }
        
        public void auth__check_user_privilegeAsync(string sid, string privname, object userState) {
        }
        
        private void Onauth__check_user_privilegeOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("auth__logoutResponse")]
        public string auth__logout(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginauth__logout(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string Endauth__logout(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void auth__logoutAsync(string sid) {
        }
        
        public void auth__logoutAsync(string sid, object userState) {
        }
        
        private void Onauth__logoutOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__createResponse")]
        public string[] bill__create(string sid, string type, string belegnr) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__create(string sid, string type, string belegnr, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__create(System.IAsyncResult asyncResult) {
            
            return null;
        }

        public void bill__createAsync(string sid, string type, string belegnr) {
        }
        
        public void bill__createAsync(string sid, string type, string belegnr, object userState) {
        }
        
        private void Onbill__createOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__deleteResponse")]
        public string[] bill__delete(string sid, int bill_id, bool with_booking) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__delete(string sid, int bill_id, bool with_booking, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__delete(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__deleteAsync(string sid, int bill_id, bool with_booking) {
        }
        
        public void bill__deleteAsync(string sid, int bill_id, bool with_booking, object userState) {
        }
        
        private void Onbill__deleteOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__cancelResponse")]
        public string[] bill__cancel(string sid, int bill_id, int canceled, string cancel_date) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__cancel(string sid, int bill_id, int canceled, string cancel_date, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__cancel(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__cancelAsync(string sid, int bill_id, int canceled, string cancel_date) {
        }
        
        public void bill__cancelAsync(string sid, int bill_id, int canceled, string cancel_date, object userState) {
        }
        
        private void Onbill__cancelOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_customerResponse")]
        public int bill__set_customer(string sid, int bill_id, int deb_kred_id, dk_params customer) {
            
            return 0;
        }
        
        public System.IAsyncResult Beginbill__set_customer(string sid, int bill_id, int deb_kred_id, dk_params customer, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public int Endbill__set_customer(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void bill__set_customerAsync(string sid, int bill_id, int deb_kred_id, dk_params customer) {
        }
        
        public void bill__set_customerAsync(string sid, int bill_id, int deb_kred_id, dk_params customer, object userState) {
        }
        
        private void Onbill__set_customerOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_deliveryResponse")]
        public int bill__set_delivery(string sid, int bill_id, int delivery_id, dk_params delivery) {
            
            return 0;
        }
        
        public System.IAsyncResult Beginbill__set_delivery(string sid, int bill_id, int delivery_id, dk_params delivery, System.AsyncCallback callback, object asyncState) {
            return null;
        }

        public int Endbill__set_delivery(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void bill__set_deliveryAsync(string sid, int bill_id, int delivery_id, dk_params delivery) {
        }
        
        public void bill__set_deliveryAsync(string sid, int bill_id, int delivery_id, dk_params delivery, object userState) {
        }
        
        private void Onbill__set_deliveryOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_currencyResponse")]
        public int bill__set_currency(string sid, int bill_id, string currency) {
            
            return 0;
        }
        
        public System.IAsyncResult Beginbill__set_currency(string sid, int bill_id, string currency, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public int Endbill__set_currency(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void bill__set_currencyAsync(string sid, int bill_id, string currency) {
        }
        
        public void bill__set_currencyAsync(string sid, int bill_id, string currency, object userState) {
        }
        
        private void Onbill__set_currencyOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_rabattResponse")]
        public string[] bill__set_rabatt(string sid, int bill_id, string type, float rabatt) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_rabatt(string sid, int bill_id, string type, float rabatt, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_rabatt(System.IAsyncResult asyncResult) {
            
            return null;
        }

        public void bill__set_rabattAsync(string sid, int bill_id, string type, float rabatt) {
        }
        
        public void bill__set_rabattAsync(string sid, int bill_id, string type, float rabatt, object userState) {
        }
        
        private void Onbill__set_rabattOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_preisgruppeResponse")]
        public string[] bill__set_preisgruppe(string sid, int bill_id, int preisgruppe) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_preisgruppe(string sid, int bill_id, int preisgruppe, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_preisgruppe(System.IAsyncResult asyncResult) {
            
            return null;
        }

        public void bill__set_preisgruppeAsync(string sid, int bill_id, int preisgruppe) {
        }
        
        public void bill__set_preisgruppeAsync(string sid, int bill_id, int preisgruppe, object userState) {
        }
        
        private void Onbill__set_preisgruppeOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_zahl_verfahrenResponse")]
        public object[] bill__set_zahl_verfahren(string sid, int bill_id, string verfahren) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_zahl_verfahren(string sid, int bill_id, string verfahren, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public int Endbill__set_zahl_verfahren(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void bill__set_zahl_verfahrenAsync(string sid, int bill_id, string verfahren) {
        }
        
        public void bill__set_zahl_verfahrenAsync(string sid, int bill_id, string verfahren, object userState) {
        }
        
        private void Onbill__set_zahl_verfahrenOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__copyResponse")]
        public string[] bill__copy(string sid, int bill_id, string new_type, bool no_parent_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__copy(string sid, int bill_id, string new_type, bool no_parent_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__copy(System.IAsyncResult asyncResult) {
            
            return null;
        }

        public void bill__copyAsync(string sid, int bill_id, string new_type, bool no_parent_id) {
        }
        
        public void bill__copyAsync(string sid, int bill_id, string new_type, bool no_parent_id, object userState) {
        }
        
        private void Onbill__copyOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__position_addResponse")]
        public string[] bill__position_add(string sid, int bill_id, string art_nr, float menge, product_params overwrite, string[] serial_numbers) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__position_add(string sid, int bill_id, string art_nr, float menge, product_params overwrite, string[] serial_numbers, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__position_add(System.IAsyncResult asyncResult) {
            
            return null;
        }

        public void bill__position_addAsync(string sid, int bill_id, string art_nr, float menge, product_params overwrite, string[] serial_numbers) {
        }
        
        public void bill__position_addAsync(string sid, int bill_id, string art_nr, float menge, product_params overwrite, string[] serial_numbers, object userState) {
        }
        
        private void Onbill__position_addOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__position_add_serial_numbersResponse")]
        public string[] bill__position_add_serial_numbers(string sid, int bill_id, int pos_id, string[] serial_numbers) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__position_add_serial_numbers(string sid, int bill_id, int pos_id, string[] serial_numbers, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__position_add_serial_numbers(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__position_add_serial_numbersAsync(string sid, int bill_id, int pos_id, string[] serial_numbers) {
        }
        
        public void bill__position_add_serial_numbersAsync(string sid, int bill_id, int pos_id, string[] serial_numbers, object userState) {
        }
        
        private void Onbill__position_add_serial_numbersOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__position_deleteResponse")]
        public string[] bill__position_delete(string sid, int bill_id, int pos_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__position_delete(string sid, int bill_id, int pos_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__position_delete(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__position_deleteAsync(string sid, int bill_id, int pos_id) {
        }
        
        public void bill__position_deleteAsync(string sid, int bill_id, int pos_id, object userState) {
        }
        
        private void Onbill__position_deleteOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__position_change_amountResponse")]
        public string[] bill__position_change_amount(string sid, int bill_id, int pos_id, int new_amount, bool adjust) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__position_change_amount(string sid, int bill_id, int pos_id, int new_amount, bool adjust, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__position_change_amount(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__position_change_amountAsync(string sid, int bill_id, int pos_id, int new_amount, bool adjust) {
        }
        
        public void bill__position_change_amountAsync(string sid, int bill_id, int pos_id, int new_amount, bool adjust, object userState) {
        }
        
        private void Onbill__position_change_amountOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__getResponse")]
        public string[] bill__get(string sid, int bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get(string sid, int bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__getAsync(string sid, int bill_id) {
        }
        
        public void bill__getAsync(string sid, int bill_id, object userState) {
        }
        
        private void Onbill__getOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__searchResponse")]
        public string[] bill__search(string sid, ajax_search_query request, string type, bool get_siblings, bool get_positions) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__search(string sid, ajax_search_query request, string type, bool get_siblings, bool get_positions, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__search(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__searchAsync(string sid, ajax_search_query request, string type, bool get_siblings, bool get_positions) {
        }
        
        public void bill__searchAsync(string sid, ajax_search_query request, string type, bool get_siblings, bool get_positions, object userState) {
        }
        
        private void Onbill__searchOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_positionsResponse")]
        public string[] bill__get_positions(string sid, int bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_positions(string sid, int bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get_positions(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_positionsAsync(string sid, int bill_id) {
        }
        
        public void bill__get_positionsAsync(string sid, int bill_id, object userState) {
        }
        
        private void Onbill__get_positionsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_position_countsResponse")]
        public string[] bill__get_position_counts(string sid, int bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_position_counts(string sid, int bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get_position_counts(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_position_countsAsync(string sid, int bill_id) {
        }
        
        public void bill__get_position_countsAsync(string sid, int bill_id, object userState) {
        }
        
        private void Onbill__get_position_countsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__print_beleg_previewResponse")]
        public string[] bill__print_beleg_preview(string sid, int bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__print_beleg_preview(string sid, int bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__print_beleg_preview(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__print_beleg_previewAsync(string sid, int bill_id) {
        }

        public void bill__print_beleg_previewAsync(string sid, int bill_id, object userState) {
        }
        
        private void Onbill__print_beleg_previewOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__print_belegResponse")]
        public string[] bill__print_beleg(string sid, int bill_id, int book_do, int book_with_doc) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__print_beleg(string sid, int bill_id, int book_do, int book_with_doc, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__print_beleg(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__print_belegAsync(string sid, int bill_id, int book_do, int book_with_doc) {
        }
        
        public void bill__print_belegAsync(string sid, int bill_id, int book_do, int book_with_doc, object userState) {
        }
        
        private void Onbill__print_belegOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__print_beleg_1Response")]
        public string[] bill__print_beleg_1(string sid, int bill_id, bool only_book, print_params print, email_params send) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__print_beleg_1(string sid, int bill_id, bool only_book, print_params print, email_params send, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__print_beleg_1(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__print_beleg_1Async(string sid, int bill_id, bool only_book, print_params print, email_params send) {
        }
        
        public void bill__print_beleg_1Async(string sid, int bill_id, bool only_book, print_params print, email_params send, object userState) {
        }
        
        private void Onbill__print_beleg_1OperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_all_possible_stkeysResponse")]
        public string[] bill__get_all_possible_stkeys(string sid, dk_params customer) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_all_possible_stkeys(string sid, dk_params customer, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get_all_possible_stkeys(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_all_possible_stkeysAsync(string sid, dk_params customer) {
        }
        
        public void bill__get_all_possible_stkeysAsync(string sid, dk_params customer, object userState) {
        }
        
        private void Onbill__get_all_possible_stkeysOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_all_signumResponse")]
        public string[] bill__get_all_signum(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_all_signum(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get_all_signum(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_all_signumAsync(string sid) {
        }
        
        public void bill__get_all_signumAsync(string sid, object userState) {
        }
        
        private void Onbill__get_all_signumOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_verf_optsResponse")]
        public string[] bill__get_verf_opts(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_verf_opts(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__get_verf_opts(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_verf_optsAsync(string sid) {
        }
        
        public void bill__get_verf_optsAsync(string sid, object userState) {
        }
        
        private void Onbill__get_verf_optsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_defined_bill_propertiesResponse")]
        public defined_properties_return bill__get_defined_bill_properties(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_defined_bill_properties(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public defined_properties_return Endbill__get_defined_bill_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_defined_bill_propertiesAsync(string sid) {
        }
        
        public void bill__get_defined_bill_propertiesAsync(string sid, object userState) {
        }
        
        private void Onbill__get_defined_bill_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_defined_pos_propertiesResponse")]
        public defined_properties_return bill__get_defined_pos_properties(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_defined_pos_properties(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public defined_properties_return Endbill__get_defined_pos_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_defined_pos_propertiesAsync(string sid) {
        }
        
        public void bill__get_defined_pos_propertiesAsync(string sid, object userState) {
        }
        
        private void Onbill__get_defined_pos_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_set_bill_propertiesResponse")]
        public set_properties_return bill__get_set_bill_properties(string sid, int bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_set_bill_properties(string sid, int bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public set_properties_return Endbill__get_set_bill_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_set_bill_propertiesAsync(string sid, int bill_id) {
        }
        
        public void bill__get_set_bill_propertiesAsync(string sid, int bill_id, object userState) {
        }
        
        private void Onbill__get_set_bill_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_set_pos_propertiesResponse")]
        public set_properties_return bill__get_set_pos_properties(string sid, int pos_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_set_pos_properties(string sid, int pos_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public set_properties_return Endbill__get_set_pos_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_set_pos_propertiesAsync(string sid, int pos_id) {
        }
        
        public void bill__get_set_pos_propertiesAsync(string sid, int pos_id, object userState) {
        }
        
        private void Onbill__get_set_pos_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_bearbeiterResponse")]
        public string[] bill__set_bearbeiter(string sid, int bill_id, string signum) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_bearbeiter(string sid, int bill_id, string signum, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_bearbeiter(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__set_bearbeiterAsync(string sid, int bill_id, string signum) {
        }
        
        public void bill__set_bearbeiterAsync(string sid, int bill_id, string signum, object userState) {
        }
        
        private void Onbill__set_bearbeiterOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_project_idResponse")]
        public string[] bill__set_project_id(string sid, int bill_id, string project_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_project_id(string sid, int bill_id, string project_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_project_id(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__set_project_idAsync(string sid, int bill_id, string project_id) {
        }
        
        public void bill__set_project_idAsync(string sid, int bill_id, string project_id, object userState) {
        }
        
        private void Onbill__set_project_idOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_webshop_order_idResponse")]
        public string[] bill__set_webshop_order_id(string sid, int bill_id, string webshop_order_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_webshop_order_id(string sid, int bill_id, string webshop_order_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_webshop_order_id(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__set_webshop_order_idAsync(string sid, int bill_id, string webshop_order_id) {
        }
        
        public void bill__set_webshop_order_idAsync(string sid, int bill_id, string webshop_order_id, object userState) {
        }
        
        private void Onbill__set_webshop_order_idOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__set_contract_sourceResponse")]
        public string[] bill__set_contract_source(string sid, int bill_id, string contract_source) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__set_contract_source(string sid, int bill_id, string contract_source, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endbill__set_contract_source(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__set_contract_sourceAsync(string sid, int bill_id, string contract_source) {
        }
        
        public void bill__set_contract_sourceAsync(string sid, int bill_id, string contract_source, object userState) {
        }
        
        private void Onbill__set_contract_sourceOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__get_open_picklistsResponse")]
        public bill_open_picklists bill__get_open_picklists(string sid, int lager_group_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginbill__get_open_picklists(string sid, int lager_group_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bill_open_picklists Endbill__get_open_picklists(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void bill__get_open_picklistsAsync(string sid, int lager_group_id) {
        }
        
        public void bill__get_open_picklistsAsync(string sid, int lager_group_id, object userState) {
        }
        
        private void Onbill__get_open_picklistsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("bill__take_picklistResponse")]
        public int bill__take_picklist(string sid, int picklist_id) {
            
            return 0;
        }
        
        public System.IAsyncResult Beginbill__take_picklist(string sid, int picklist_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public int Endbill__take_picklist(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void bill__take_picklistAsync(string sid, int picklist_id) {
        }
        
        public void bill__take_picklistAsync(string sid, int picklist_id, object userState) {
        }
        
        private void Onbill__take_picklistOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__searchResponse")]
        public string[] dk__search(string sid, string issue, ajax_search_query request) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__search(string sid, string issue, ajax_search_query request, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Enddk__search(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__searchAsync(string sid, string issue, ajax_search_query request) {
        }
        
        public void dk__searchAsync(string sid, string issue, ajax_search_query request, object userState) {
        }
        
        private void Ondk__searchOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__createResponse")]
        public string[] dk__create(string sid, string issue, dk_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__create(string sid, string issue, dk_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Enddk__create(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__createAsync(string sid, string issue, dk_params @params) {
        }
        
        public void dk__createAsync(string sid, string issue, dk_params @params, object userState) {
        }
        
        private void Ondk__createOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__changeResponse")]
        public string[] dk__change(string sid, int id, dk_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__change(string sid, int id, dk_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Enddk__change(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__changeAsync(string sid, int id, dk_params @params) {
        }
        
        public void dk__changeAsync(string sid, int id, dk_params @params, object userState) {
        }
        
        private void Ondk__changeOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__deleteResponse")]
        public string[] dk__delete(string sid, int id) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__delete(string sid, int id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Enddk__delete(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__deleteAsync(string sid, int id) {
        }
        
        public void dk__deleteAsync(string sid, int id, object userState) {
        }
        
        private void Ondk__deleteOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__get_signum_optsResponse")]
        public string[] dk__get_signum_opts(string sid, int id) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__get_signum_opts(string sid, int id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Enddk__get_signum_opts(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__get_signum_optsAsync(string sid, int id) {
        }
        
        public void dk__get_signum_optsAsync(string sid, int id, object userState) {
        }
        
        private void Ondk__get_signum_optsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("dk__sales_statisticsResponse")]
        public string[][] dk__sales_statistics(string sid, int id, string type, statistics_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Begindk__sales_statistics(string sid, int id, string type, statistics_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[][] Enddk__sales_statistics(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void dk__sales_statisticsAsync(string sid, int id, string type, statistics_params @params) {
        }
        
        public void dk__sales_statisticsAsync(string sid, int id, string type, statistics_params @params, object userState) {
        }
        
        private void Ondk__sales_statisticsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_id_from_nrResponse")]
        public int product__get_id_from_nr(string sid, string art_nr) {
            
            return 0;
        }
        
        public System.IAsyncResult Beginproduct__get_id_from_nr(string sid, string art_nr, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public int Endproduct__get_id_from_nr(System.IAsyncResult asyncResult) {
            
            return 0;
        }
        
        public void product__get_id_from_nrAsync(string sid, string art_nr) {
        }
        
        public void product__get_id_from_nrAsync(string sid, string art_nr, object userState) {
        }
        
        private void Onproduct__get_id_from_nrOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__searchResponse")]
        public string[][] product__search(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__search(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[][] Endproduct__search(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__searchAsync(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request) {
        }

        public void product__searchAsync(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request, object userState) {
        }
        
        private void Onproduct__searchOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__search2Response")]
        public string[] product__search2(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__search2(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__search2(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__search2Async(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request) {
        }
        
        public void product__search2Async(string sid, int bill_id, int deb_kred_id, string currency, string date, int wg_id, string type, ajax_search_query request, object userState) {
        }
        
        private void Onproduct__search2OperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_dataResponse")]
        public string[] product__get_data(string sid, string art_nr) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_data(string sid, string art_nr, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_data(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_dataAsync(string sid, string art_nr) {
        }
        
        public void product__get_dataAsync(string sid, string art_nr, object userState) {
        }
        
        private void Onproduct__get_dataOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_product_groupsResponse")]
        public string[] product__get_product_groups(string sid, bool noindent, int below_group, bool counts) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_product_groups(string sid, bool noindent, int below_group, bool counts, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_product_groups(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_product_groupsAsync(string sid, bool noindent, int below_group, bool counts) {
        }
        
        public void product__get_product_groupsAsync(string sid, bool noindent, int below_group, bool counts, object userState) {
        }
        
        private void Onproduct__get_product_groupsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_product_groups_treeResponse")]
        public string[] product__get_product_groups_tree(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_product_groups_tree(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_product_groups_tree(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_product_groups_treeAsync(string sid) {
        }
        
        public void product__get_product_groups_treeAsync(string sid, object userState) {
        }
        
        private void Onproduct__get_product_groups_treeOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_descriptionResponse")]
        public string[] product__get_description(string sid, int product_id, string language_code) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_description(string sid, int product_id, string language_code, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_description(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_descriptionAsync(string sid, int product_id, string language_code) {
        }
        
        public void product__get_descriptionAsync(string sid, int product_id, string language_code, object userState) {
        }
        
        private void Onproduct__get_descriptionOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_imagesResponse")]
        public string[][] product__get_images(string sid, int product_id, bool firstOnly) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_images(string sid, int product_id, bool firstOnly, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[][] Endproduct__get_images(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_imagesAsync(string sid, int product_id, bool firstOnly) {
        }
        
        public void product__get_imagesAsync(string sid, int product_id, bool firstOnly, object userState) {
        }

        private void Onproduct__get_imagesOperationCompleted(object arg) { }
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__basic_createResponse")]
        public string[] product__basic_create(string sid, product_params @params, bool force_overwrite, bool next_free_art_nr) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__basic_create(string sid, product_params @params, bool force_overwrite, bool next_free_art_nr, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__basic_create(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__basic_createAsync(string sid, product_params @params, bool force_overwrite, bool next_free_art_nr) {
        }
        
        public void product__basic_createAsync(string sid, product_params @params, bool force_overwrite, bool next_free_art_nr, object userState) {
        }
        
        private void Onproduct__basic_createOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__deleteResponse")]
        public string[] product__delete(string sid, int art_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__delete(string sid, int art_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__delete(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__deleteAsync(string sid, int art_id) {
        }
        
        public void product__deleteAsync(string sid, int art_id, object userState) {
        }
        
        private void Onproduct__deleteOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__add_lftResponse")]
        public string[] product__add_lft(string sid, int art_id, int deb_kred_id, product_lft_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__add_lft(string sid, int art_id, int deb_kred_id, product_lft_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__add_lft(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__add_lftAsync(string sid, int art_id, int deb_kred_id, product_lft_params @params) {
        }
        
        public void product__add_lftAsync(string sid, int art_id, int deb_kred_id, product_lft_params @params, object userState) {
        }
        
        private void Onproduct__add_lftOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__modify_lftsResponse")]
        public string[] product__modify_lfts(string sid, product_modify_lft_params[] lfts) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__modify_lfts(string sid, product_modify_lft_params[] lfts, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__modify_lfts(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__modify_lftsAsync(string sid, product_modify_lft_params[] lfts) {
        }
        
        public void product__modify_lftsAsync(string sid, product_modify_lft_params[] lfts, object userState) {
        }
        
        private void Onproduct__modify_lftsOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__del_lftResponse")]
        public string[] product__del_lft(string sid, int art_id, int deb_kred_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__del_lft(string sid, int art_id, int deb_kred_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__del_lft(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__del_lftAsync(string sid, int art_id, int deb_kred_id) {
        }
        
        public void product__del_lftAsync(string sid, int art_id, int deb_kred_id, object userState) {
        }
        
        private void Onproduct__del_lftOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__add_lagerResponse")]
        public string[] product__add_lager(string sid, int art_id, product_lager_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__add_lager(string sid, int art_id, product_lager_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__add_lager(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__add_lagerAsync(string sid, int art_id, product_lager_params @params) {
        }
        
        public void product__add_lagerAsync(string sid, int art_id, product_lager_params @params, object userState) {
        }
        
        private void Onproduct__add_lagerOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__del_lagerResponse")]
        public string[] product__del_lager(string sid, int art_id, int lager_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__del_lager(string sid, int art_id, int lager_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__del_lager(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__del_lagerAsync(string sid, int art_id, int lager_id) {
        }
        
        public void product__del_lagerAsync(string sid, int art_id, int lager_id, object userState) {
        }
        
        private void Onproduct__del_lagerOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__add_to_shopResponse")]
        public string[] product__add_to_shop(string sid, int art_id, product_shop_params @params, int shop_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__add_to_shop(string sid, int art_id, product_shop_params @params, int shop_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__add_to_shop(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__add_to_shopAsync(string sid, int art_id, product_shop_params @params, int shop_id) {
        }
        
        public void product__add_to_shopAsync(string sid, int art_id, product_shop_params @params, int shop_id, object userState) {
        }
        
        private void Onproduct__add_to_shopOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__add_shop_descriptionResponse")]
        public string[] product__add_shop_description(string sid, int art_id, string language_code, product_description_params @params) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__add_shop_description(string sid, int art_id, string language_code, product_description_params @params, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__add_shop_description(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__add_shop_descriptionAsync(string sid, int art_id, string language_code, product_description_params @params) {
        }
        
        public void product__add_shop_descriptionAsync(string sid, int art_id, string language_code, product_description_params @params, object userState) {
        }
        
        private void Onproduct__add_shop_descriptionOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__add_shop_imageResponse")]
        public string[] product__add_shop_image(string sid, int art_id, string image, string image_name, string image_type) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__add_shop_image(string sid, int art_id, string image, string image_name, string image_type, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__add_shop_image(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__add_shop_imageAsync(string sid, int art_id, string image, string image_name, string image_type) {
        }
        
        public void product__add_shop_imageAsync(string sid, int art_id, string image, string image_name, string image_type, object userState) {
        }
        
        private void Onproduct__add_shop_imageOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__del_shop_imageResponse")]
        public string[] product__del_shop_image(string sid, int art_id, int image_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__del_shop_image(string sid, int art_id, int image_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__del_shop_image(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__del_shop_imageAsync(string sid, int art_id, int image_id) {
        }
        
        public void product__del_shop_imageAsync(string sid, int art_id, int image_id, object userState) {
        }
        
        private void Onproduct__del_shop_imageOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_lagerResponse")]
        public string[] product__get_lager(string sid, int art_id, bool with_bestand) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_lager(string sid, int art_id, bool with_bestand, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_lager(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_lagerAsync(string sid, int art_id, bool with_bestand) {
        }
        
        public void product__get_lagerAsync(string sid, int art_id, bool with_bestand, object userState) {
        }
        
        private void Onproduct__get_lagerOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_bestandResponse")]
        public string[] product__get_bestand(string sid, int art_id, int lager_id, string booktype, int ignore_bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_bestand(string sid, int art_id, int lager_id, string booktype, int ignore_bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_bestand(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_bestandAsync(string sid, int art_id, int lager_id, string booktype, int ignore_bill_id) {
        }
        
        public void product__get_bestandAsync(string sid, int art_id, int lager_id, string booktype, int ignore_bill_id, object userState) {
        }
        
        private void Onproduct__get_bestandOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_bestand_fachResponse")]
        public string[] product__get_bestand_fach(string sid, int art_id, int art2lager_id, string booktype, int ignore_bill_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_bestand_fach(string sid, int art_id, int art2lager_id, string booktype, int ignore_bill_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_bestand_fach(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_bestand_fachAsync(string sid, int art_id, int art2lager_id, string booktype, int ignore_bill_id) {
        }
        
        public void product__get_bestand_fachAsync(string sid, int art_id, int art2lager_id, string booktype, int ignore_bill_id, object userState) {
        }
        
        private void Onproduct__get_bestand_fachOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_all_preisgruppenResponse")]
        public string[] product__get_all_preisgruppen(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_all_preisgruppen(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_all_preisgruppen(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_all_preisgruppenAsync(string sid) {
        }
        
        public void product__get_all_preisgruppenAsync(string sid, object userState) {
        }
        
        private void Onproduct__get_all_preisgruppenOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_all_lagerResponse")]
        public string[] product__get_all_lager(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_all_lager(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_all_lager(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_all_lagerAsync(string sid) {
        }

        public void product__get_all_lagerAsync(string sid, object userState) {
        }
        
        private void Onproduct__get_all_lagerOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_all_relevant_stkeysResponse")]
        public string[] product__get_all_relevant_stkeys(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_all_relevant_stkeys(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_all_relevant_stkeys(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_all_relevant_stkeysAsync(string sid) {
        }
        
        public void product__get_all_relevant_stkeysAsync(string sid, object userState) {
        }
        
        private void Onproduct__get_all_relevant_stkeysOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_all_possible_erloeskontenResponse")]
        public string[] product__get_all_possible_erloeskonten(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_all_possible_erloeskonten(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_all_possible_erloeskonten(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_all_possible_erloeskontenAsync(string sid) {
        }
        
        public void product__get_all_possible_erloeskontenAsync(string sid, object userState) {
        }
        
        private void Onproduct__get_all_possible_erloeskontenOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__get_propertiesResponse")]
        public string[] product__get_properties(string sid, int art_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__get_properties(string sid, int art_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__get_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__get_propertiesAsync(string sid, int art_id) {
        }
        
        public void product__get_propertiesAsync(string sid, int art_id, object userState) {
        }
        
        private void Onproduct__get_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__set_propertiesResponse")]
        public string[] product__set_properties(string sid, int art_id, product_property_params[] data) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__set_properties(string sid, int art_id, product_property_params[] data, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__set_properties(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__set_propertiesAsync(string sid, int art_id, product_property_params[] data) {
        }
        
        public void product__set_propertiesAsync(string sid, int art_id, product_property_params[] data, object userState) {
        }
        
        private void Onproduct__set_propertiesOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__create_categoryResponse")]
        public string[] product__create_category(string sid, int parent_id, string name, bool shop_sync) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__create_category(string sid, int parent_id, string name, bool shop_sync, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__create_category(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__create_categoryAsync(string sid, int parent_id, string name, bool shop_sync) {
        }
        
        public void product__create_categoryAsync(string sid, int parent_id, string name, bool shop_sync, object userState) {
        }
        
        private void Onproduct__create_categoryOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("product__delete_categoryResponse")]
        public string[] product__delete_category(string sid, int id, bool shop_sync) {
            
            return null;
        }
        
        public System.IAsyncResult Beginproduct__delete_category(string sid, int id, bool shop_sync, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endproduct__delete_category(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void product__delete_categoryAsync(string sid, int id, bool shop_sync) {
        }
        
        public void product__delete_categoryAsync(string sid, int id, bool shop_sync, object userState) {
        }
        
        private void Onproduct__delete_categoryOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("shop__categories_synchronizeResponse")]
        public string[] shop__categories_synchronize(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginshop__categories_synchronize(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endshop__categories_synchronize(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void shop__categories_synchronizeAsync(string sid) {
        }
        
        public void shop__categories_synchronizeAsync(string sid, object userState) {
        }
        
        private void Onshop__categories_synchronizeOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("shop__categories_get_shop2local_mappingResponse")]
        public string[] shop__categories_get_shop2local_mapping(string sid) {
            
            return null;
        }
        
        public System.IAsyncResult Beginshop__categories_get_shop2local_mapping(string sid, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endshop__categories_get_shop2local_mapping(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void shop__categories_get_shop2local_mappingAsync(string sid) {
        }
        
        public void shop__categories_get_shop2local_mappingAsync(string sid, object userState) {
        }
        
        private void Onshop__categories_get_shop2local_mappingOperationCompleted(object arg) { }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:actindoAction", RequestNamespace="urn:actindo", ResponseNamespace="urn:actindo")]
        [return: System.Xml.Serialization.SoapElementAttribute("shop__check_shop_connectionResponse")]
        public string[] shop__check_shop_connection(string sid, string shop_id) {
            
            return null;
        }
        
        public System.IAsyncResult Beginshop__check_shop_connection(string sid, string shop_id, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string[] Endshop__check_shop_connection(System.IAsyncResult asyncResult) {
            
            return null;
        }
        
        public void shop__check_shop_connectionAsync(string sid, string shop_id) {
        }
        
        public void shop__check_shop_connectionAsync(string sid, string shop_id, object userState) {
        }
        
        private void Onshop__check_shop_connectionOperationCompleted(object arg) { }

        public new void CancelAsync(object userState) {}
    }
}
