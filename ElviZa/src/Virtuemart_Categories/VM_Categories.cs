using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace ElviZa.Virtuemart_Categories
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.virtuemart.net/VM_Categories/", ConfigurationName = "Virtuemart_Categories.VM_Categories")]
    public interface VM_Categories
    {
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/GetAllCategories", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        GetAllCategoriesResponse GetAllCategories(GetAllCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/GetChildsCategories", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        GetChildsCategoriesResponse GetChildsCategories(GetChildsCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/AddCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        AddCategoryResponse AddCategory(AddCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/DeleteCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DeleteCategoryResponse DeleteCategory(DeleteCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/GetAvailableImages", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        GetAvailableImagesResponse GetAvailableImages(GetAvailableImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/UpdateCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/GetMediaCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        GetMediaCategoryResponse GetMediaCategory(GetMediaCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/AddMediaCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        AddMediaCategoryResponse AddMediaCategory(AddMediaCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/DeleteMediaCategory", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DeleteMediaCategoryResponse DeleteMediaCategory(DeleteMediaCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/UploadFile", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        UploadFileResponse UploadFile(UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.virtuemart.net/VM_Categories/GetTemplates", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        GetTemplatesResponse GetTemplates(GetTemplatesRequest request);
    }
}
