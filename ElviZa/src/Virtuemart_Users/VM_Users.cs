namespace ElviZa.Virtuemart_Users {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.virtuemart.net/VM_Users/", ConfigurationName="Virtuemart_Users.VM_Users")]
    public interface VM_Users {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetUsers", ReplyAction="*")]
        GetUsersResponse GetUsers(GetUsersRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/Authentification", ReplyAction="*")]
        AuthentificationResponse Authentification(AuthentificationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddUser", ReplyAction="*")]
        AddUserResponse AddUser(AddUserRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteUser", ReplyAction="*")]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/SendMail", ReplyAction="*")]
        SendMailResponse SendMail(SendMailRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetUserFromEmailOrUsername", ReplyAction="*")]
        GetUserFromEmailOrUsernameResponse GetUserFromEmailOrUsername(GetUserFromEmailOrUsernameRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllCountryCode", ReplyAction="*")]
        GetAllCountryCodeResponse GetAllCountryCode(GetAllCountryCodeRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAuthGroup", ReplyAction="*")]
        GetAuthGroupResponse GetAuthGroup(GetAuthGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddAuthGroup", ReplyAction="*")]
        AddAuthGroupResponse AddAuthGroup(AddAuthGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteAuthGroup", ReplyAction="*")]
        DeleteAuthGroupResponse DeleteAuthGroup(DeleteAuthGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllStates", ReplyAction="*")]
        GetAllStatesResponse GetAllStates(GetAllStatesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddStates", ReplyAction="*")]
        AddStatesResponse AddStates(AddStatesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteStates", ReplyAction="*")]
        DeleteStatesResponse DeleteStates(DeleteStatesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetShopperGroup", ReplyAction="*")]
        GetShopperGroupResponse GetShopperGroup(GetShopperGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddShopperGroup", ReplyAction="*")]
        AddShopperGroupResponse AddShopperGroup(AddShopperGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateShopperGroup", ReplyAction="*")]
        UpdateShopperGroupResponse UpdateShopperGroup(UpdateShopperGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteShopperGroup", ReplyAction="*")]
        DeleteShopperGroupResponse DeleteShopperGroup(DeleteShopperGroupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateUser", ReplyAction="*")]
        UpdateUserResponse UpdateUser(UpdateUserRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddVendor", ReplyAction="*")]
        AddVendorResponse AddVendor(AddVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllVendor", ReplyAction="*")]
        GetAllVendorResponse GetAllVendor(GetAllVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateVendor", ReplyAction="*")]
        UpdateVendorResponse UpdateVendor(UpdateVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteVendor", ReplyAction="*")]
        DeleteVendorResponse DeleteVendor(DeleteVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllVendorCategory", ReplyAction="*")]
        GetAllVendorCategoryResponse GetAllVendorCategory(GetAllVendorCategoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateVendorCategory", ReplyAction="*")]
        UpdateVendorCategoryResponse UpdateVendorCategory(UpdateVendorCategoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddVendorCategory", ReplyAction="*")]
        AddVendorCategoryResponse AddVendorCategory(AddVendorCategoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteVendorCategory", ReplyAction="*")]
        DeleteVendorCategoryResponse DeleteVendorCategory(DeleteVendorCategoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllManufacturer", ReplyAction="*")]
        GetAllManufacturerResponse GetAllManufacturer(GetAllManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddManufacturer", ReplyAction="*")]
        AddManufacturerResponse AddManufacturer(AddManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateManufacturer", ReplyAction="*")]
        UpdateManufacturerResponse UpdateManufacturer(UpdateManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteManufacturer", ReplyAction="*")]
        DeleteManufacturerResponse DeleteManufacturer(DeleteManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAllManufacturerCat", ReplyAction="*")]
        GetAllManufacturerCatResponse GetAllManufacturerCat(GetAllManufacturerCatRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddManufacturerCat", ReplyAction="*")]
        AddManufacturerCatResponse AddManufacturerCat(AddManufacturerCatRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateManufacturerCat", ReplyAction="*")]
        UpdateManufacturerCatResponse UpdateManufacturerCat(UpdateManufacturerCatRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteManufacturerCat", ReplyAction="*")]
        DeleteManufacturerCatResponse DeleteManufacturerCat(DeleteManufacturerCatRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAvailableVendorImages", ReplyAction="*")]
        GetAvailableVendorImagesResponse GetAvailableVendorImages(GetAvailableVendorImagesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetVersions", ReplyAction="*")]
        GetVersionsResponse GetVersions(GetVersionsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetAdditionalUserInfo", ReplyAction="*")]
        GetAdditionalUserInfoResponse GetAdditionalUserInfo(GetAdditionalUserInfoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetSessions", ReplyAction="*")]
        GetSessionsResponse GetSessions(GetSessionsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetWaitingList", ReplyAction="*")]
        GetWaitingListResponse GetWaitingList(GetWaitingListRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/NotifyWaitingList", ReplyAction="*")]
        NotifyWaitingListResponse NotifyWaitingList(NotifyWaitingListRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetUserInfoFromOrderID", ReplyAction="*")]
        GetUserInfoFromOrderIDResponse GetUserInfoFromOrderID(GetUserInfoFromOrderIDRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetUserfields", ReplyAction="*")]
        GetUserfieldsResponse GetUserfields(GetUserfieldsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetMediaVendor", ReplyAction="*")]
        GetMediaVendorResponse GetMediaVendor(GetMediaVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/GetMediaManufacturer", ReplyAction="*")]
        GetMediaManufacturerResponse GetMediaManufacturer(GetMediaManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddMediaVendor", ReplyAction="*")]
        AddMediaVendorResponse AddMediaVendor(AddMediaVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddMediaManufacturer", ReplyAction="*")]
        AddMediaManufacturerResponse AddMediaManufacturer(AddMediaManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteMediaVendor", ReplyAction="*")]
        DeleteMediaVendorResponse DeleteMediaVendor(DeleteMediaVendorRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteMediaManufacturer", ReplyAction="*")]
        DeleteMediaManufacturerResponse DeleteMediaManufacturer(DeleteMediaManufacturerRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/AddShippingAdress", ReplyAction="*")]
        AddShippingAdressResponse AddShippingAdress(AddShippingAdressRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/UpdateShippingAdress", ReplyAction="*")]
        UpdateShippingAdressResponse UpdateShippingAdress(UpdateShippingAdressRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Users/DeleteShippingAdress", ReplyAction="*")]
        DeleteShippingAdressResponse DeleteShippingAdress(DeleteShippingAdressRequest request);
    }
}
