namespace ElviZa.Virtuemart_Users {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VM_UsersClient : System.ServiceModel.ClientBase<Virtuemart_Users.VM_Users>, Virtuemart_Users.VM_Users {
        
        public VM_UsersClient() {
        }
        
        public VM_UsersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VM_UsersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VM_UsersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VM_UsersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetUsersResponse Virtuemart_Users.VM_Users.GetUsers(Virtuemart_Users.GetUsersRequest request) {
            return base.Channel.GetUsers(request);
        }
        
        public Virtuemart_Users.User[] GetUsers(Virtuemart_Users.loginInfo loginInfo, string limite_start, string limite_end) {
            Virtuemart_Users.GetUsersRequest inValue = new Virtuemart_Users.GetUsersRequest();
            inValue.loginInfo = loginInfo;
            inValue.limite_start = limite_start;
            inValue.limite_end = limite_end;
            Virtuemart_Users.GetUsersResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetUsers(inValue);
            return retVal.User;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AuthentificationResponse Virtuemart_Users.VM_Users.Authentification(Virtuemart_Users.AuthentificationRequest request) {
            return base.Channel.Authentification(request);
        }
        
        public string Authentification(string login, string password, string isEncrypted, string lang, out string perms, out string code) {
            Virtuemart_Users.AuthentificationRequest inValue = new Virtuemart_Users.AuthentificationRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.AuthentificationResponse retVal = ((Virtuemart_Users.VM_Users)(this)).Authentification(inValue);
            perms = retVal.perms;
            code = retVal.code;
            return retVal.type;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddUserResponse Virtuemart_Users.VM_Users.AddUser(Virtuemart_Users.AddUserRequest request) {
            return base.Channel.AddUser(request);
        }
        
        public string AddUser(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User, out string message, out string returnData) {
            Virtuemart_Users.AddUserRequest inValue = new Virtuemart_Users.AddUserRequest();
            inValue.loginInfo = loginInfo;
            inValue.User = User;
            Virtuemart_Users.AddUserResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddUser(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteUserResponse Virtuemart_Users.VM_Users.DeleteUser(Virtuemart_Users.DeleteUserRequest request) {
            return base.Channel.DeleteUser(request);
        }
        
        public string DeleteUser(Virtuemart_Users.loginInfo loginInfo, string user_id, out string message, out string returnData) {
            Virtuemart_Users.DeleteUserRequest inValue = new Virtuemart_Users.DeleteUserRequest();
            inValue.loginInfo = loginInfo;
            inValue.user_id = user_id;
            Virtuemart_Users.DeleteUserResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteUser(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.SendMailResponse Virtuemart_Users.VM_Users.SendMail(Virtuemart_Users.SendMailRequest request) {
            return base.Channel.SendMail(request);
        }
        
        public string SendMail(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.EmailParams EmailParams, out string message, out string returnData) {
            Virtuemart_Users.SendMailRequest inValue = new Virtuemart_Users.SendMailRequest();
            inValue.loginInfo = loginInfo;
            inValue.EmailParams = EmailParams;
            Virtuemart_Users.SendMailResponse retVal = ((Virtuemart_Users.VM_Users)(this)).SendMail(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetUserFromEmailOrUsernameResponse Virtuemart_Users.VM_Users.GetUserFromEmailOrUsername(Virtuemart_Users.GetUserFromEmailOrUsernameRequest request) {
            return base.Channel.GetUserFromEmailOrUsername(request);
        }
        
        public Virtuemart_Users.User[] GetUserFromEmailOrUsername(Virtuemart_Users.loginInfo loginInfo, string email, string username, string[] user_ids, string searchtype) {
            Virtuemart_Users.GetUserFromEmailOrUsernameRequest inValue = new Virtuemart_Users.GetUserFromEmailOrUsernameRequest();
            inValue.loginInfo = loginInfo;
            inValue.email = email;
            inValue.username = username;
            inValue.user_ids = user_ids;
            inValue.searchtype = searchtype;
            Virtuemart_Users.GetUserFromEmailOrUsernameResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetUserFromEmailOrUsername(inValue);
            return retVal.User;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         Virtuemart_Users.GetAllCountryCodeResponse Virtuemart_Users.VM_Users.GetAllCountryCode(Virtuemart_Users.GetAllCountryCodeRequest request) {
            return base.Channel.GetAllCountryCode(request);
        }
        
        public Virtuemart_Users.Country[] GetAllCountryCode(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetAllCountryCodeRequest inValue = new Virtuemart_Users.GetAllCountryCodeRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetAllCountryCodeResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllCountryCode(inValue);
            return retVal.Country;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         Virtuemart_Users.GetAuthGroupResponse Virtuemart_Users.VM_Users.GetAuthGroup(Virtuemart_Users.GetAuthGroupRequest request) {
            return base.Channel.GetAuthGroup(request);
        }
        
        public Virtuemart_Users.AuthGroup[] GetAuthGroup(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetAuthGroupRequest inValue = new Virtuemart_Users.GetAuthGroupRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetAuthGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAuthGroup(inValue);
            return retVal.AuthGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddAuthGroupResponse Virtuemart_Users.VM_Users.AddAuthGroup(Virtuemart_Users.AddAuthGroupRequest request) {
            return base.Channel.AddAuthGroup(request);
        }
        
        public string AddAuthGroup(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.AuthGroup AuthGroup, out string message, out string returnData) {
            Virtuemart_Users.AddAuthGroupRequest inValue = new Virtuemart_Users.AddAuthGroupRequest();
            inValue.loginInfo = loginInfo;
            inValue.AuthGroup = AuthGroup;
            Virtuemart_Users.AddAuthGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddAuthGroup(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteAuthGroupResponse Virtuemart_Users.VM_Users.DeleteAuthGroup(Virtuemart_Users.DeleteAuthGroupRequest request) {
            return base.Channel.DeleteAuthGroup(request);
        }
        
        public string DeleteAuthGroup(Virtuemart_Users.loginInfo loginInfo, string group_id, out string message, out string returnData) {
            Virtuemart_Users.DeleteAuthGroupRequest inValue = new Virtuemart_Users.DeleteAuthGroupRequest();
            inValue.loginInfo = loginInfo;
            inValue.group_id = group_id;
            Virtuemart_Users.DeleteAuthGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteAuthGroup(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetAllStatesResponse Virtuemart_Users.VM_Users.GetAllStates(Virtuemart_Users.GetAllStatesRequest request) {
            return base.Channel.GetAllStates(request);
        }
        
        public Virtuemart_Users.State[] GetAllStates(Virtuemart_Users.loginInfo loginInfo, string country_id) {
            Virtuemart_Users.GetAllStatesRequest inValue = new Virtuemart_Users.GetAllStatesRequest();
            inValue.loginInfo = loginInfo;
            inValue.country_id = country_id;
            Virtuemart_Users.GetAllStatesResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllStates(inValue);
            return retVal.State;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddStatesResponse Virtuemart_Users.VM_Users.AddStates(Virtuemart_Users.AddStatesRequest request) {
            return base.Channel.AddStates(request);
        }
        
        public string AddStates(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.State[] States, out string message, out string returnData) {
            Virtuemart_Users.AddStatesRequest inValue = new Virtuemart_Users.AddStatesRequest();
            inValue.loginInfo = loginInfo;
            inValue.States = States;
            Virtuemart_Users.AddStatesResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddStates(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteStatesResponse Virtuemart_Users.VM_Users.DeleteStates(Virtuemart_Users.DeleteStatesRequest request) {
            return base.Channel.DeleteStates(request);
        }
        
        public string DeleteStates(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteStatesRequest inValue = new Virtuemart_Users.DeleteStatesRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteStatesResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteStates(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetShopperGroupResponse Virtuemart_Users.VM_Users.GetShopperGroup(Virtuemart_Users.GetShopperGroupRequest request) {
            return base.Channel.GetShopperGroup(request);
        }
        
        public Virtuemart_Users.ShopperGroup[] GetShopperGroup(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetShopperGroupRequest inValue = new Virtuemart_Users.GetShopperGroupRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetShopperGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetShopperGroup(inValue);
            return retVal.ShopperGroup;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddShopperGroupResponse Virtuemart_Users.VM_Users.AddShopperGroup(Virtuemart_Users.AddShopperGroupRequest request) {
            return base.Channel.AddShopperGroup(request);
        }
        
        public string AddShopperGroup(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ShopperGroup[] shoppergroups, out string message, out string returnData) {
            Virtuemart_Users.AddShopperGroupRequest inValue = new Virtuemart_Users.AddShopperGroupRequest();
            inValue.loginInfo = loginInfo;
            inValue.shoppergroups = shoppergroups;
            Virtuemart_Users.AddShopperGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddShopperGroup(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateShopperGroupResponse Virtuemart_Users.VM_Users.UpdateShopperGroup(Virtuemart_Users.UpdateShopperGroupRequest request) {
            return base.Channel.UpdateShopperGroup(request);
        }
        
        public string UpdateShopperGroup(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ShopperGroup[] shoppergroups, out string message, out string returnData) {
            Virtuemart_Users.UpdateShopperGroupRequest inValue = new Virtuemart_Users.UpdateShopperGroupRequest();
            inValue.loginInfo = loginInfo;
            inValue.shoppergroups = shoppergroups;
            Virtuemart_Users.UpdateShopperGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateShopperGroup(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteShopperGroupResponse Virtuemart_Users.VM_Users.DeleteShopperGroup(Virtuemart_Users.DeleteShopperGroupRequest request) {
            return base.Channel.DeleteShopperGroup(request);
        }
        
        public string DeleteShopperGroup(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteShopperGroupRequest inValue = new Virtuemart_Users.DeleteShopperGroupRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteShopperGroupResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteShopperGroup(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateUserResponse Virtuemart_Users.VM_Users.UpdateUser(Virtuemart_Users.UpdateUserRequest request) {
            return base.Channel.UpdateUser(request);
        }
        
        public string UpdateUser(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User, out string message, out string returnData) {
            Virtuemart_Users.UpdateUserRequest inValue = new Virtuemart_Users.UpdateUserRequest();
            inValue.loginInfo = loginInfo;
            inValue.User = User;
            Virtuemart_Users.UpdateUserResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateUser(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddVendorResponse Virtuemart_Users.VM_Users.AddVendor(Virtuemart_Users.AddVendorRequest request) {
            return base.Channel.AddVendor(request);
        }
        
        public string AddVendor(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Vendor Vendor, out string message, out string returnData) {
            Virtuemart_Users.AddVendorRequest inValue = new Virtuemart_Users.AddVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.Vendor = Vendor;
            Virtuemart_Users.AddVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddVendor(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetAllVendorResponse Virtuemart_Users.VM_Users.GetAllVendor(Virtuemart_Users.GetAllVendorRequest request) {
            return base.Channel.GetAllVendor(request);
        }
        
        public Virtuemart_Users.Vendor[] GetAllVendor(Virtuemart_Users.loginInfo loginInfo, string include_user_info) {
            Virtuemart_Users.GetAllVendorRequest inValue = new Virtuemart_Users.GetAllVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.include_user_info = include_user_info;
            Virtuemart_Users.GetAllVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllVendor(inValue);
            return retVal.Vendor;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateVendorResponse Virtuemart_Users.VM_Users.UpdateVendor(Virtuemart_Users.UpdateVendorRequest request) {
            return base.Channel.UpdateVendor(request);
        }
        
        public string UpdateVendor(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Vendor Vendor, out string message, out string returnData) {
            Virtuemart_Users.UpdateVendorRequest inValue = new Virtuemart_Users.UpdateVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.Vendor = Vendor;
            Virtuemart_Users.UpdateVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateVendor(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteVendorResponse Virtuemart_Users.VM_Users.DeleteVendor(Virtuemart_Users.DeleteVendorRequest request) {
            return base.Channel.DeleteVendor(request);
        }
        
        public string DeleteVendor(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteVendorRequest inValue = new Virtuemart_Users.DeleteVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteVendor(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         Virtuemart_Users.GetAllVendorCategoryResponse Virtuemart_Users.VM_Users.GetAllVendorCategory(Virtuemart_Users.GetAllVendorCategoryRequest request) {
            return base.Channel.GetAllVendorCategory(request);
        }
        
        public Virtuemart_Users.VendorCategory[] GetAllVendorCategory(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetAllVendorCategoryRequest inValue = new Virtuemart_Users.GetAllVendorCategoryRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetAllVendorCategoryResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllVendorCategory(inValue);
            return retVal.VendorCategory;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateVendorCategoryResponse Virtuemart_Users.VM_Users.UpdateVendorCategory(Virtuemart_Users.UpdateVendorCategoryRequest request) {
            return base.Channel.UpdateVendorCategory(request);
        }
        
        public string UpdateVendorCategory(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.VendorCategory VendorCategory, out string message, out string returnData) {
            Virtuemart_Users.UpdateVendorCategoryRequest inValue = new Virtuemart_Users.UpdateVendorCategoryRequest();
            inValue.loginInfo = loginInfo;
            inValue.VendorCategory = VendorCategory;
            Virtuemart_Users.UpdateVendorCategoryResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateVendorCategory(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddVendorCategoryResponse Virtuemart_Users.VM_Users.AddVendorCategory(Virtuemart_Users.AddVendorCategoryRequest request) {
            return base.Channel.AddVendorCategory(request);
        }
        
        public string AddVendorCategory(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.VendorCategory VendorCategory, out string message, out string returnData) {
            Virtuemart_Users.AddVendorCategoryRequest inValue = new Virtuemart_Users.AddVendorCategoryRequest();
            inValue.loginInfo = loginInfo;
            inValue.VendorCategory = VendorCategory;
            Virtuemart_Users.AddVendorCategoryResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddVendorCategory(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteVendorCategoryResponse Virtuemart_Users.VM_Users.DeleteVendorCategory(Virtuemart_Users.DeleteVendorCategoryRequest request) {
            return base.Channel.DeleteVendorCategory(request);
        }
        
        public string DeleteVendorCategory(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteVendorCategoryRequest inValue = new Virtuemart_Users.DeleteVendorCategoryRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteVendorCategoryResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteVendorCategory(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         Virtuemart_Users.GetAllManufacturerResponse Virtuemart_Users.VM_Users.GetAllManufacturer(Virtuemart_Users.GetAllManufacturerRequest request) {
            return base.Channel.GetAllManufacturer(request);
        }
        
        public Virtuemart_Users.Manufacturer[] GetAllManufacturer(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetAllManufacturerRequest inValue = new Virtuemart_Users.GetAllManufacturerRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetAllManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllManufacturer(inValue);
            return retVal.Manufacturer;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddManufacturerResponse Virtuemart_Users.VM_Users.AddManufacturer(Virtuemart_Users.AddManufacturerRequest request) {
            return base.Channel.AddManufacturer(request);
        }
        
        public string AddManufacturer(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Manufacturer Manufacturer, out string message, out string returnData) {
            Virtuemart_Users.AddManufacturerRequest inValue = new Virtuemart_Users.AddManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.Manufacturer = Manufacturer;
            Virtuemart_Users.AddManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddManufacturer(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateManufacturerResponse Virtuemart_Users.VM_Users.UpdateManufacturer(Virtuemart_Users.UpdateManufacturerRequest request) {
            return base.Channel.UpdateManufacturer(request);
        }
        
        public string UpdateManufacturer(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.Manufacturer Manufacturer, out string message, out string returnData) {
            Virtuemart_Users.UpdateManufacturerRequest inValue = new Virtuemart_Users.UpdateManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.Manufacturer = Manufacturer;
            Virtuemart_Users.UpdateManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateManufacturer(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteManufacturerResponse Virtuemart_Users.VM_Users.DeleteManufacturer(Virtuemart_Users.DeleteManufacturerRequest request) {
            return base.Channel.DeleteManufacturer(request);
        }
        
        public string DeleteManufacturer(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteManufacturerRequest inValue = new Virtuemart_Users.DeleteManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteManufacturer(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetAllManufacturerCatResponse Virtuemart_Users.VM_Users.GetAllManufacturerCat(Virtuemart_Users.GetAllManufacturerCatRequest request) {
            return base.Channel.GetAllManufacturerCat(request);
        }
        
        public Virtuemart_Users.ManufacturerCat[] GetAllManufacturerCat(string login, string password, string isEncrypted, string lang) {
            Virtuemart_Users.GetAllManufacturerCatRequest inValue = new Virtuemart_Users.GetAllManufacturerCatRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetAllManufacturerCatResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAllManufacturerCat(inValue);
            return retVal.ManufacturerCat;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddManufacturerCatResponse Virtuemart_Users.VM_Users.AddManufacturerCat(Virtuemart_Users.AddManufacturerCatRequest request) {
            return base.Channel.AddManufacturerCat(request);
        }
        
        public string AddManufacturerCat(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ManufacturerCat ManufacturerCat, out string message, out string returnData) {
            Virtuemart_Users.AddManufacturerCatRequest inValue = new Virtuemart_Users.AddManufacturerCatRequest();
            inValue.loginInfo = loginInfo;
            inValue.ManufacturerCat = ManufacturerCat;
            Virtuemart_Users.AddManufacturerCatResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddManufacturerCat(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateManufacturerCatResponse Virtuemart_Users.VM_Users.UpdateManufacturerCat(Virtuemart_Users.UpdateManufacturerCatRequest request) {
            return base.Channel.UpdateManufacturerCat(request);
        }
        
        public string UpdateManufacturerCat(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.ManufacturerCat ManufacturerCat, out string message, out string returnData) {
            Virtuemart_Users.UpdateManufacturerCatRequest inValue = new Virtuemart_Users.UpdateManufacturerCatRequest();
            inValue.loginInfo = loginInfo;
            inValue.ManufacturerCat = ManufacturerCat;
            Virtuemart_Users.UpdateManufacturerCatResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateManufacturerCat(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteManufacturerCatResponse Virtuemart_Users.VM_Users.DeleteManufacturerCat(Virtuemart_Users.DeleteManufacturerCatRequest request) {
            return base.Channel.DeleteManufacturerCat(request);
        }
        
        public string DeleteManufacturerCat(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.DeleteManufacturerCatRequest inValue = new Virtuemart_Users.DeleteManufacturerCatRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.DeleteManufacturerCatResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteManufacturerCat(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetAvailableVendorImagesResponse Virtuemart_Users.VM_Users.GetAvailableVendorImages(Virtuemart_Users.GetAvailableVendorImagesRequest request) {
            return base.Channel.GetAvailableVendorImages(request);
        }
        
        public Virtuemart_Users.AvalaibleImage[] GetAvailableVendorImages(Virtuemart_Users.loginInfo loginInfo, string img_type) {
            Virtuemart_Users.GetAvailableVendorImagesRequest inValue = new Virtuemart_Users.GetAvailableVendorImagesRequest();
            inValue.loginInfo = loginInfo;
            inValue.img_type = img_type;
            Virtuemart_Users.GetAvailableVendorImagesResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAvailableVendorImages(inValue);
            return retVal.AvaiableImages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         Virtuemart_Users.GetVersionsResponse Virtuemart_Users.VM_Users.GetVersions(Virtuemart_Users.GetVersionsRequest request) {
            return base.Channel.GetVersions(request);
        }
        
        public string GetVersions(string login, string password, string isEncrypted, ref string lang, out string Joomla_Version, out string Virtuemart_Version, out string Database_Version, out string PHP_Version, out string Author, out string URL) {
            Virtuemart_Users.GetVersionsRequest inValue = new Virtuemart_Users.GetVersionsRequest();
            inValue.login = login;
            inValue.password = password;
            inValue.isEncrypted = isEncrypted;
            inValue.lang = lang;
            Virtuemart_Users.GetVersionsResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetVersions(inValue);
            Joomla_Version = retVal.Joomla_Version;
            Virtuemart_Version = retVal.Virtuemart_Version;
            Database_Version = retVal.Database_Version;
            PHP_Version = retVal.PHP_Version;
            Author = retVal.Author;
            URL = retVal.URL;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetAdditionalUserInfoResponse Virtuemart_Users.VM_Users.GetAdditionalUserInfo(Virtuemart_Users.GetAdditionalUserInfoRequest request) {
            return base.Channel.GetAdditionalUserInfo(request);
        }
        
        public Virtuemart_Users.User[] GetAdditionalUserInfo(Virtuemart_Users.loginInfo loginInfo, string user_id, string login, string email, string address_type) {
            Virtuemart_Users.GetAdditionalUserInfoRequest inValue = new Virtuemart_Users.GetAdditionalUserInfoRequest();
            inValue.loginInfo = loginInfo;
            inValue.user_id = user_id;
            inValue.login = login;
            inValue.email = email;
            inValue.address_type = address_type;
            Virtuemart_Users.GetAdditionalUserInfoResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetAdditionalUserInfo(inValue);
            return retVal.User;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetSessionsResponse Virtuemart_Users.VM_Users.GetSessions(Virtuemart_Users.GetSessionsRequest request) {
            return base.Channel.GetSessions(request);
        }
        
        public Virtuemart_Users.Session[] GetSessions(Virtuemart_Users.loginInfo loginInfo, string with_data, string guest, string usertype, string gid, string client_id, string limite_start, string limite_end) {
            Virtuemart_Users.GetSessionsRequest inValue = new Virtuemart_Users.GetSessionsRequest();
            inValue.loginInfo = loginInfo;
            inValue.with_data = with_data;
            inValue.guest = guest;
            inValue.usertype = usertype;
            inValue.gid = gid;
            inValue.client_id = client_id;
            inValue.limite_start = limite_start;
            inValue.limite_end = limite_end;
            Virtuemart_Users.GetSessionsResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetSessions(inValue);
            return retVal.Session;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetWaitingListResponse Virtuemart_Users.VM_Users.GetWaitingList(Virtuemart_Users.GetWaitingListRequest request) {
            return base.Channel.GetWaitingList(request);
        }
        
        public Virtuemart_Users.WaitingList[] GetWaitingList(Virtuemart_Users.loginInfo loginInfo, string waiting_list_id, string product_id, string user_id, string notify_email, string notified, string notify_date, string limite_start, string limite_end) {
            Virtuemart_Users.GetWaitingListRequest inValue = new Virtuemart_Users.GetWaitingListRequest();
            inValue.loginInfo = loginInfo;
            inValue.waiting_list_id = waiting_list_id;
            inValue.product_id = product_id;
            inValue.user_id = user_id;
            inValue.notify_email = notify_email;
            inValue.notified = notified;
            inValue.notify_date = notify_date;
            inValue.limite_start = limite_start;
            inValue.limite_end = limite_end;
            Virtuemart_Users.GetWaitingListResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetWaitingList(inValue);
            return retVal.WaitingList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.NotifyWaitingListResponse Virtuemart_Users.VM_Users.NotifyWaitingList(Virtuemart_Users.NotifyWaitingListRequest request) {
            return base.Channel.NotifyWaitingList(request);
        }
        
        public string NotifyWaitingList(Virtuemart_Users.loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            Virtuemart_Users.NotifyWaitingListRequest inValue = new Virtuemart_Users.NotifyWaitingListRequest();
            inValue.loginInfo = loginInfo;
            inValue.ids = ids;
            Virtuemart_Users.NotifyWaitingListResponse retVal = ((Virtuemart_Users.VM_Users)(this)).NotifyWaitingList(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetUserInfoFromOrderIDResponse Virtuemart_Users.VM_Users.GetUserInfoFromOrderID(Virtuemart_Users.GetUserInfoFromOrderIDRequest request) {
            return base.Channel.GetUserInfoFromOrderID(request);
        }
        
        public Virtuemart_Users.User[] GetUserInfoFromOrderID(Virtuemart_Users.loginInfo loginInfo, string order_id) {
            Virtuemart_Users.GetUserInfoFromOrderIDRequest inValue = new Virtuemart_Users.GetUserInfoFromOrderIDRequest();
            inValue.loginInfo = loginInfo;
            inValue.order_id = order_id;
            Virtuemart_Users.GetUserInfoFromOrderIDResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetUserInfoFromOrderID(inValue);
            return retVal.User;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetUserfieldsResponse Virtuemart_Users.VM_Users.GetUserfields(Virtuemart_Users.GetUserfieldsRequest request) {
            return base.Channel.GetUserfields(request);
        }
        
        public Virtuemart_Users.Userfield[] GetUserfields(Virtuemart_Users.loginInfo loginInfo, string id) {
            Virtuemart_Users.GetUserfieldsRequest inValue = new Virtuemart_Users.GetUserfieldsRequest();
            inValue.loginInfo = loginInfo;
            inValue.id = id;
            Virtuemart_Users.GetUserfieldsResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetUserfields(inValue);
            return retVal.Userfield;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetMediaVendorResponse Virtuemart_Users.VM_Users.GetMediaVendor(Virtuemart_Users.GetMediaVendorRequest request) {
            return base.Channel.GetMediaVendor(request);
        }
        
        public Virtuemart_Users.Media[] GetMediaVendor(Virtuemart_Users.loginInfo loginInfo, string vendor_id, string published) {
            Virtuemart_Users.GetMediaVendorRequest inValue = new Virtuemart_Users.GetMediaVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.vendor_id = vendor_id;
            inValue.published = published;
            Virtuemart_Users.GetMediaVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetMediaVendor(inValue);
            return retVal.Media;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.GetMediaManufacturerResponse Virtuemart_Users.VM_Users.GetMediaManufacturer(Virtuemart_Users.GetMediaManufacturerRequest request) {
            return base.Channel.GetMediaManufacturer(request);
        }
        
        public Virtuemart_Users.Media[] GetMediaManufacturer(Virtuemart_Users.loginInfo loginInfo, string manufacturer_id, string published) {
            Virtuemart_Users.GetMediaManufacturerRequest inValue = new Virtuemart_Users.GetMediaManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.manufacturer_id = manufacturer_id;
            inValue.published = published;
            Virtuemart_Users.GetMediaManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).GetMediaManufacturer(inValue);
            return retVal.Media;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddMediaVendorResponse Virtuemart_Users.VM_Users.AddMediaVendor(Virtuemart_Users.AddMediaVendorRequest request) {
            return base.Channel.AddMediaVendor(request);
        }
        
        public string AddMediaVendor(Virtuemart_Users.loginInfo loginInfo, string vendor_id, Virtuemart_Users.Media media, string filePath, string fileThumbPath, out string message, out string returnData) {
            Virtuemart_Users.AddMediaVendorRequest inValue = new Virtuemart_Users.AddMediaVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.vendor_id = vendor_id;
            inValue.media = media;
            inValue.filePath = filePath;
            inValue.fileThumbPath = fileThumbPath;
            Virtuemart_Users.AddMediaVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddMediaVendor(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddMediaManufacturerResponse Virtuemart_Users.VM_Users.AddMediaManufacturer(Virtuemart_Users.AddMediaManufacturerRequest request) {
            return base.Channel.AddMediaManufacturer(request);
        }
        
        public string AddMediaManufacturer(Virtuemart_Users.loginInfo loginInfo, string manufacturer_id, Virtuemart_Users.Media media, string filePath, string fileThumbPath, out string message, out string returnData) {
            Virtuemart_Users.AddMediaManufacturerRequest inValue = new Virtuemart_Users.AddMediaManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.manufacturer_id = manufacturer_id;
            inValue.media = media;
            inValue.filePath = filePath;
            inValue.fileThumbPath = fileThumbPath;
            Virtuemart_Users.AddMediaManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddMediaManufacturer(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteMediaVendorResponse Virtuemart_Users.VM_Users.DeleteMediaVendor(Virtuemart_Users.DeleteMediaVendorRequest request) {
            return base.Channel.DeleteMediaVendor(request);
        }
        
        public string DeleteMediaVendor(Virtuemart_Users.loginInfo loginInfo, string vendor_id, string manufacturer_id, string media_id, out string message, out string returnData) {
            Virtuemart_Users.DeleteMediaVendorRequest inValue = new Virtuemart_Users.DeleteMediaVendorRequest();
            inValue.loginInfo = loginInfo;
            inValue.vendor_id = vendor_id;
            inValue.manufacturer_id = manufacturer_id;
            inValue.media_id = media_id;
            Virtuemart_Users.DeleteMediaVendorResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteMediaVendor(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteMediaManufacturerResponse Virtuemart_Users.VM_Users.DeleteMediaManufacturer(Virtuemart_Users.DeleteMediaManufacturerRequest request) {
            return base.Channel.DeleteMediaManufacturer(request);
        }
        
        public string DeleteMediaManufacturer(Virtuemart_Users.loginInfo loginInfo, string vendor_id, string manufacturer_id, string media_id, out string message, out string returnData) {
            Virtuemart_Users.DeleteMediaManufacturerRequest inValue = new Virtuemart_Users.DeleteMediaManufacturerRequest();
            inValue.loginInfo = loginInfo;
            inValue.vendor_id = vendor_id;
            inValue.manufacturer_id = manufacturer_id;
            inValue.media_id = media_id;
            Virtuemart_Users.DeleteMediaManufacturerResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteMediaManufacturer(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.AddShippingAdressResponse Virtuemart_Users.VM_Users.AddShippingAdress(Virtuemart_Users.AddShippingAdressRequest request) {
            return base.Channel.AddShippingAdress(request);
        }
        
        public string AddShippingAdress(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User, out string message, out string returnData) {
            Virtuemart_Users.AddShippingAdressRequest inValue = new Virtuemart_Users.AddShippingAdressRequest();
            inValue.loginInfo = loginInfo;
            inValue.User = User;
            Virtuemart_Users.AddShippingAdressResponse retVal = ((Virtuemart_Users.VM_Users)(this)).AddShippingAdress(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.UpdateShippingAdressResponse Virtuemart_Users.VM_Users.UpdateShippingAdress(Virtuemart_Users.UpdateShippingAdressRequest request) {
            return base.Channel.UpdateShippingAdress(request);
        }
        
        public string UpdateShippingAdress(Virtuemart_Users.loginInfo loginInfo, Virtuemart_Users.User User, out string message, out string returnData) {
            Virtuemart_Users.UpdateShippingAdressRequest inValue = new Virtuemart_Users.UpdateShippingAdressRequest();
            inValue.loginInfo = loginInfo;
            inValue.User = User;
            Virtuemart_Users.UpdateShippingAdressResponse retVal = ((Virtuemart_Users.VM_Users)(this)).UpdateShippingAdress(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Virtuemart_Users.DeleteShippingAdressResponse Virtuemart_Users.VM_Users.DeleteShippingAdress(Virtuemart_Users.DeleteShippingAdressRequest request) {
            return base.Channel.DeleteShippingAdress(request);
        }
        
        public string DeleteShippingAdress(Virtuemart_Users.loginInfo loginInfo, string user_info_id, string user_id, out string message, out string returnData) {
            Virtuemart_Users.DeleteShippingAdressRequest inValue = new Virtuemart_Users.DeleteShippingAdressRequest();
            inValue.loginInfo = loginInfo;
            inValue.user_info_id = user_info_id;
            inValue.user_id = user_id;
            Virtuemart_Users.DeleteShippingAdressResponse retVal = ((Virtuemart_Users.VM_Users)(this)).DeleteShippingAdress(inValue);
            message = retVal.message;
            returnData = retVal.returnData;
            return retVal.returnCode;
        }
    }
}
