/*
 * Declares a static multipart form-data poster. MultipartFormDataPost takes a URL, a user agent, a
 * name-to-object parameter map and credentials, and returns an HttpWebResponse. The private
 * GetMultipartFormData turns the same kind of map plus a boundary string into bytes. PostForm
 * takes such bytes with a content type. Because map values are typed object, a FileParameter,
 * which carries a file's bytes, name and content type, can sit beside plain values.
 */
using System;
using System.Web;
using System.Net;
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace Utils.Web
{
   public static class HttpPostFileUploader
   {
      /// <summary>
      /// One shared read-only UTF8 instance, so every method in the class uses the same encoding.
      /// </summary>
      private static readonly Encoding encoding = System.Text.Encoding.UTF8;

      public class FileParameter
      {
         public byte[] File { get; set; }
         public string FileName { get; set; }
         public string ContentType { get; set; }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         public FileParameter(byte[] file) { }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         public FileParameter(byte[] file, string filename) { }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         public FileParameter(byte[] file, string filename, string contenttype) { }
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static HttpWebResponse MultipartFormDataPost(string postUrl, string userAgent, Dictionary<string, Object> postParameters, string x_Username, string x_Password, bool x_PreAuthenticate = false)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static HttpWebResponse PostForm(string postUrl, string userAgent, string contentType, byte[] formData, string x_Username, string x_Password, bool x_PreAuthenticate = false)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
      {
         return null;
      }
   }
}
