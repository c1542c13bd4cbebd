using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IImageListsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Add Existing Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list images</param>
        /// <param name="imageListId">ID of the image list</param>
        void AddExistingImageImageList(List<ImageListsimageListImages> body, int? imageListId);

        /// <summary>
        /// Add Existing Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list images</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> AddExistingImageImageListWithHttpInfo(List<ImageListsimageListImages> body, int? imageListId);
        /// <summary>
        /// Create Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image List Object</param>
        /// <returns>ImagelistsImagelistIdsResponse</returns>
        ImagelistsImagelistIdsResponse CreateImageList(List<ImageListsImageList> body);

        /// <summary>
        /// Create Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image List Object</param>
        /// <returns>ApiResponse of ImagelistsImagelistIdsResponse</returns>
        ApiResponse<ImagelistsImagelistIdsResponse> CreateImageListWithHttpInfo(List<ImageListsImageList> body);
        /// <summary>
        /// Create Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list image</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>ImagelistsImagelistPathsResponse</returns>
        ImagelistsImagelistPathsResponse CreateImageListImage(Object body, int? imageListId, string relativePath);

        /// <summary>
        /// Create Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list image</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>ApiResponse of ImagelistsImagelistPathsResponse</returns>
        ApiResponse<ImagelistsImagelistPathsResponse> CreateImageListImageWithHttpInfo(Object body, int? imageListId, string relativePath);
        /// <summary>
        /// Delete Image from Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        void DeleteImageListImage(int? imageListId, string relativePath);

        /// <summary>
        /// Delete Image from Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteImageListImageWithHttpInfo(int? imageListId, string relativePath);
        /// <summary>
        /// Delete Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListIds">Image List IDs seperated by &#39;c&#39;. For example 1c2c3c4</param>
        void DeleteImageLists(string imageListIds);

        /// <summary>
        /// Delete Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListIds">Image List IDs seperated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteImageListsWithHttpInfo(string imageListIds);
        /// <summary>
        /// Lists the datasets of the selected image list.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of an existing image list.</param>
        /// <returns>ImageListsImageListResponse</returns>
        ImageListsImageListResponse GetImageListById(int? imageListId);

        /// <summary>
        /// Lists the datasets of the selected image list.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of an existing image list.</param>
        /// <returns>ApiResponse of ImageListsImageListResponse</returns>
        ApiResponse<ImageListsImageListResponse> GetImageListByIdWithHttpInfo(int? imageListId);
        /// <summary>
        /// Get Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>ImageListsImageListsResponse</returns>
        ImageListsImageListsResponse GetImageLists(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>ApiResponse of ImageListsImageListsResponse</returns>
        ApiResponse<ImageListsImageListsResponse> GetImageListsWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Get Images
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>ImageListsImageListImagesResponse</returns>
        ImageListsImageListImagesResponse GetImageListsImages(int? imageListId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Images
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>ApiResponse of ImageListsImageListImagesResponse</returns>
        ApiResponse<ImageListsImageListImagesResponse> GetImageListsImagesWithHttpInfo(int? imageListId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Patch Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of image patch values</param>
        /// <param name="imageListId">ID of Image List</param>
        void PatchImageListImage(List<ImagelistsimagepatchInner> body, int? imageListId);

        /// <summary>
        /// Patch Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of image patch values</param>
        /// <param name="imageListId">ID of Image List</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PatchImageListImageWithHttpInfo(List<ImagelistsimagepatchInner> body, int? imageListId);
        /// <summary>
        /// Update Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Image List Update Object</param>
        void UpdateImageList(List<ImagelistupdateInner> body);

        /// <summary>
        /// Update Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Image List Update Object</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateImageListWithHttpInfo(List<ImagelistupdateInner> body);
        /// <summary>
        /// Update Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Update Objects</param>
        /// <param name="imageListId">ID of image list</param>
        void UpdateImageListImage(List<ImageListsimageListImages> body, int? imageListId);

        /// <summary>
        /// Update Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Update Objects</param>
        /// <param name="imageListId">ID of image list</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateImageListImageWithHttpInfo(List<ImageListsimageListImages> body, int? imageListId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Add Existing Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list images</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task AddExistingImageImageListAsync(List<ImageListsimageListImages> body, int? imageListId);

        /// <summary>
        /// Add Existing Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list images</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> AddExistingImageImageListAsyncWithHttpInfo(List<ImageListsimageListImages> body, int? imageListId);
        /// <summary>
        /// Create Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image List Object</param>
        /// <returns>Task of ImagelistsImagelistIdsResponse</returns>
        System.Threading.Tasks.Task<ImagelistsImagelistIdsResponse> CreateImageListAsync(List<ImageListsImageList> body);

        /// <summary>
        /// Create Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image List Object</param>
        /// <returns>Task of ApiResponse (ImagelistsImagelistIdsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ImagelistsImagelistIdsResponse>> CreateImageListAsyncWithHttpInfo(List<ImageListsImageList> body);
        /// <summary>
        /// Create Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list image</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>Task of ImagelistsImagelistPathsResponse</returns>
        System.Threading.Tasks.Task<ImagelistsImagelistPathsResponse> CreateImageListImageAsync(Object body, int? imageListId, string relativePath);

        /// <summary>
        /// Create Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image list image</param>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>Task of ApiResponse (ImagelistsImagelistPathsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ImagelistsImagelistPathsResponse>> CreateImageListImageAsyncWithHttpInfo(Object body, int? imageListId, string relativePath);
        /// <summary>
        /// Delete Image from Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteImageListImageAsync(int? imageListId, string relativePath);

        /// <summary>
        /// Delete Image from Image List
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="relativePath">Relative path to image</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteImageListImageAsyncWithHttpInfo(int? imageListId, string relativePath);
        /// <summary>
        /// Delete Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListIds">Image List IDs seperated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteImageListsAsync(string imageListIds);

        /// <summary>
        /// Delete Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListIds">Image List IDs seperated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteImageListsAsyncWithHttpInfo(string imageListIds);
        /// <summary>
        /// Lists the datasets of the selected image list.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of an existing image list.</param>
        /// <returns>Task of ImageListsImageListResponse</returns>
        System.Threading.Tasks.Task<ImageListsImageListResponse> GetImageListByIdAsync(int? imageListId);

        /// <summary>
        /// Lists the datasets of the selected image list.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of an existing image list.</param>
        /// <returns>Task of ApiResponse (ImageListsImageListResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ImageListsImageListResponse>> GetImageListByIdAsyncWithHttpInfo(int? imageListId);
        /// <summary>
        /// Get Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of ImageListsImageListsResponse</returns>
        System.Threading.Tasks.Task<ImageListsImageListsResponse> GetImageListsAsync(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of ApiResponse (ImageListsImageListsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ImageListsImageListsResponse>> GetImageListsAsyncWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Get Images
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of ImageListsImageListImagesResponse</returns>
        System.Threading.Tasks.Task<ImageListsImageListImagesResponse> GetImageListsImagesAsync(int? imageListId, string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Images
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="imageListId">ID of the image list</param>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of ApiResponse (ImageListsImageListImagesResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ImageListsImageListImagesResponse>> GetImageListsImagesAsyncWithHttpInfo(int? imageListId, string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Patch Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of image patch values</param>
        /// <param name="imageListId">ID of Image List</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PatchImageListImageAsync(List<ImagelistsimagepatchInner> body, int? imageListId);

        /// <summary>
        /// Patch Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of image patch values</param>
        /// <param name="imageListId">ID of Image List</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PatchImageListImageAsyncWithHttpInfo(List<ImagelistsimagepatchInner> body, int? imageListId);
        /// <summary>
        /// Update Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Image List Update Object</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateImageListAsync(List<ImagelistupdateInner> body);

        /// <summary>
        /// Update Image Lists
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Image List Update Object</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateImageListAsyncWithHttpInfo(List<ImagelistupdateInner> body);
        /// <summary>
        /// Update Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Update Objects</param>
        /// <param name="imageListId">ID of image list</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateImageListImageAsync(List<ImageListsimageListImages> body, int? imageListId);

        /// <summary>
        /// Update Image List Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Array of Update Objects</param>
        /// <param name="imageListId">ID of image list</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateImageListImageAsyncWithHttpInfo(List<ImageListsimageListImages> body, int? imageListId);
        #endregion Asynchronous Operations
    }
}
