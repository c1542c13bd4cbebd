/*
 * Wraps a SOAP merchant interface that exchanges XML documents as DIME attachments. It downloads
 * pending order documents, uploads feed documents, polls their processing status and fetches the
 * resulting reports. Service operations build a fresh Merchant and merchantinterfacedimeWse per
 * call, all but TestAmazon1 through CreateMerchant and CreateMerchantInterface from the stored
 * AmazonAccount, so no proxy or SOAP context is shared between calls. A typical upload runs
 * UploadDocument, which returns a transaction ID, then IsUploadedDocumentProccessed, which yields
 * a document ID once the status is _DONE_, then GetDocument or GetDocuments with that ID.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Amazon
{
  /// <summary>
  /// Des Amazon Market Place Interface.
  /// </summary>
  public class AmazonConnector
  {
    /// <summary>
    /// Klasse zur Darstellung eines Amazon Documentens
    /// </summary>
    public class AmazonDocument
    {
      /// <summary>
      /// One instance per downloaded attachment. DocumentId comes from the document info and
      /// AttachmentId from the SOAP attachment, so a document with two attachments yields two
      /// instances sharing the same DocumentId.
      /// </summary>
      public string DocumentId = "";
      public string AttachmentId = "";
      /// <summary>
      /// The MinValue default is always overwritten by the constructor, which may store null when
      /// the service reports no generation time.
      /// </summary>
      public DateTime? GenerationTime = DateTime.MinValue;
      public string Content = "";

      public AmazonDocument(string x_DocumentId, string x_AttachmentId, DateTime? x_GenerationTime, string x_Content)
      {
        this.DocumentId     = x_DocumentId;
        this.AttachmentId   = x_AttachmentId;
        this.GenerationTime = x_GenerationTime;
        this.Content        = x_Content;
      }
    }

    /// <summary>
    /// Set once by the constructor and read by every service call. It is not checked for null, so a
    /// null account only fails when a method dereferences it.
    /// </summary>
    private AmazonAccount _Account;
    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="x_Account">Zugangsdaten für Amazon Merchant API Zugriff</param>
    public AmazonConnector(AmazonAccount x_Account)
    {
      _Account = x_Account;
    }

    /// <summary>
    /// Importiert alle Amazon Order Documents nach x_NewerThanGenerationTime
    /// </summary>
    /// <param name="x_NewerThanGenerationTime">Nur Documents welche nach diesem Zeitpunkt generiert wurden werden importiert. Wenn null werden alle Documents importiert</param>
    /// <returns></returns>
    public System.Collections.Generic.List<AmazonDocument> ImportAmazonOrders(DateTime? x_NewerThanGenerationTime = null)
    {
      // Stays empty and is returned as such when the service lists no pending documents or none
      // passes the time filter.
      System.Collections.Generic.List<AmazonDocument> _Result =  new System.Collections.Generic.List<AmazonDocument>();
      try
      {
        SellerCentralAPI.Merchant _Merchant = this.CreateMerchant(_Account);
        SellerCentralAPI.merchantinterfacedimeWse _Merchantinterface = this.CreateMerchantInterface(_Account);

        // Only pending documents of the order type are listed. Nothing in this method acknowledges
        // them.
        SellerCentralAPI.MerchantDocumentInfo[] _DocumentInfos = _Merchantinterface.getAllPendingDocumentInfo(_Merchant, "_GET_ORDERS_DATA_");

        if (_DocumentInfos != null)
        {
          foreach (SellerCentralAPI.MerchantDocumentInfo _DocumentInfo in _DocumentInfos)
          {
            // A document is skipped only when both times are known and it was generated strictly
            // earlier. Example: with a threshold of 10:00, a document from 09:59 is skipped, one
            // from 10:00 is kept, and one without a generation time is always kept.
            if (_DocumentInfo.generatedDateTime != null && x_NewerThanGenerationTime != null)
            {
              if (_DocumentInfo.generatedDateTime.Value < x_NewerThanGenerationTime.Value) continue;
            }

            SellerCentralAPI.ReferencedBinary _Result2 = null;
            // The document content arrives as attachments on this proxy's ResponseSoapContext, not
            // through the out parameter, so the loop below reads them right after each call.
            _Merchantinterface.getDocument(_Merchant, _DocumentInfo.documentID, out _Result2);
            if (_Merchantinterface.ResponseSoapContext.Attachments.Count > 0)
            {
              foreach (Microsoft.Web.Services2.Attachments.Attachment _Attachment2 in _Merchantinterface.ResponseSoapContext.Attachments)
              {
                // Reads the whole attachment into memory as text, using StreamReader's default
                // UTF-8 decoding with byte-order-mark detection.
                StreamReader _StreamReader = new StreamReader(_Attachment2.Stream);
                AmazonDocument _Document = new AmazonDocument(_DocumentInfo.documentID, _Attachment2.Id, _DocumentInfo.generatedDateTime, _StreamReader.ReadToEnd());
                _Result.Add(_Document);
              }
            }
          }
        }
      }
      catch (Exception)
      {
        // Rethrows unchanged, so any service or read error reaches the caller and documents
        // collected so far are dropped.
        throw;
      }

      return _Result;
    }
    /// <summary>
    /// Speichert einen Stream unter x_FilePath ab
    /// </summary>
    /// <param name="stream">Stream</param>
    /// <param name="filePath">Dateiname unter welchem der Stream geschrieben werden soll</param>
    public void SaveStreamToFile(Stream stream, string filePath)
    {
      FileStream fileStream = null;
      try
      {
        // Copies in 10000-byte chunks from the stream's current position until Read returns 0. The
        // source stream is not rewound or closed.
        var buffer = new byte[10000];
        var bytesRead = 0;
        // FileMode.Create truncates an existing file. FileShare.Read lets other readers open it
        // while it is being written.
        fileStream = File.Open(filePath, FileMode.Create, FileAccess.Write, FileShare.Read);
        while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0) {
          fileStream.Write(buffer, 0, bytesRead);
        }
        fileStream.Flush();
      }
      catch (Exception x_Exception)
      {
        throw x_Exception;
      }
      finally
      {
        // Runs on success and on failure, so the file handle is released either way.
        if (fileStream != null) fileStream.Close();
      }
    }
    /// <summary>
    /// Ahlternative Implementierung zu SaveStreamToFile
    /// </summary>
    /// <param name="stream"></param>
    /// <param name="filePath"></param>
    void SaveStreamToFile2(Stream stream, string filePath)
    {
      // Reads stream.Length bytes in one call, so the stream must support Length, and the whole
      // content is held in memory before writing.
      BinaryReader reader = new BinaryReader(stream);
      using (FileStream fs = new FileStream(filePath, FileMode.Create))
      {
        using (BinaryWriter writer = new BinaryWriter(fs))
        {
          writer.Write(reader.ReadBytes((int)stream.Length));
          writer.Close();
        }
      }
    }

    /// <summary>
    /// Erzeugt ein Amazon Merchant Interface
    /// </summary>
    /// <param name="x_Account"></param>
    /// <returns></returns>
    private SellerCentralAPI.merchantinterfacedimeWse CreateMerchantInterface(AmazonAccount x_Account)
    {
      // PreAuthenticate makes the client send the credentials with the first request instead of
      // waiting for an authentication challenge.
      var _Merchantinterface = new SellerCentralAPI.merchantinterfacedimeWse();
      _Merchantinterface.Url                  = x_Account.SoapApiUrl;
      _Merchantinterface.Credentials          = new NetworkCredential(x_Account.Username, x_Account.Password);
      _Merchantinterface.PreAuthenticate      = true;
      return _Merchantinterface;
    }
    /// <summary>
    /// Erzeugt einen Amazon Merchant
    /// </summary>
    /// <param name="x_Account"></param>
    /// <returns></returns>
    public SellerCentralAPI.Merchant CreateMerchant(AmazonAccount x_Account)
    {
      // The merchant identity is passed explicitly with each service call made in this class.
      var _Merchant = new SellerCentralAPI.Merchant();
      _Merchant.merchantIdentifier  = x_Account.MerchantId;
      _Merchant.merchantName        = x_Account.MerchantName;
      return _Merchant;
    }

    /// <summary>
    /// Klasse mit den Zugangsdaten eines Amazon Merchant Accounts
    /// </summary>
    public class AmazonAccount
    {
      public string Username = "";
      public string Password = "";
      public string MerchantId = "";
      public string MerchantName = "";
      /// <summary>
      /// Default endpoint, kept when the constructor receives a null or empty URL.
      /// </summary>
      public string SoapApiUrl = "https://merchant-api.amazon.de/gateway/merchant-interface-dime";

      public AmazonAccount(string x_Username,
                           string x_Password,
                           string x_MerchandId,
                           string x_MerchantName,
                           string x_SoapApiUrl)
      {
        this.Username     = x_Username;
        this.Password     = x_Password;
        this.MerchantId   = x_MerchandId;
        this.MerchantName = x_MerchantName;
        // Example: passing "" or null keeps the default endpoint, while any other string replaces
        // it unchecked.
        if (!string.IsNullOrEmpty(x_SoapApiUrl)) this.SoapApiUrl = x_SoapApiUrl;
      }
    }

    /// <summary>
    /// Aufzählung aller Operation Types
    /// </summary>
    public enum AmazonOperationType
    {
      Update = 0,
      Delete = 1,
      PartialUpdate = 2
    }

    /// <summary>
    /// Klasse mit allen möglichen MessageType Werten
    /// </summary>
    public class AmazonMessageType
    {
      /// <summary>
      /// Each constant equals its own name and is passed as x_MessageType to UploadDocument.
      /// _POST_PRODUCT_DATA_ is the type the single-argument overloads use.
      /// </summary>
      public const string _POST_PRODUCT_DATA_               = "_POST_PRODUCT_DATA_";
      public const string _POST_PRODUCT_RELATIONSHIP_DATA_  = "_POST_PRODUCT_RELATIONSHIP_DATA_";
      public const string _POST_PRODUCT_OVERRIDES_DATA_     = "_POST_PRODUCT_OVERRIDES_DATA_";
      public const string _POST_PRODUCT_IMAGE_DATA_         = "_POST_PRODUCT_IMAGE_DATA_";
      public const string _POST_PRODUCT_PRICING_DATA_       = "_POST_PRODUCT_PRICING_DATA_";
      public const string _POST_INVENTORY_AVAILABILITY_DATA_ = "_POST_INVENTORY_AVAILABILITY_DATA_";
      public const string _POST_TEST_ORDERS_DATA_           = "_POST_TEST_ORDERS_DATA_";
      public const string _POST_ORDER_ACKNOWLEDGEMENT_DATA_ = "_POST_ORDER_ACKNOWLEDGEMENT_DATA_";
      public const string _POST_ORDER_FULFILLMENT_DATA_     = "_POST_ORDER_FULFILLMENT_DATA_";
      public const string _POST_PAYMENT_ADJUSTMENT_DATA_    = "_POST_PAYMENT_ADJUSTMENT_DATA_";
      public const string _POST_STORE_DATA_                 = "_POST_STORE_DATA_";
      public const string _POST_ITEM_DATA_                  = "_POST_ITEM_DATA_";
    }

    /// <summary>
    /// Klasse mit allen Product Daten Typen
    /// </summary>
    public enum ProductDataTypes
    {
      AutoAccessory = 0,
      Beauty = 1,
      CameraPhoto = 2,
      CE = 3,
      Clothing = 4,
      FoodAndBeverages = 5,
      Gourmet = 6,
      Health = 7,
      Home = 8,
      HomeImprovement = 9,
      Jewelry = 10,
      Miscellaneous = 11,
      MusicalInstruments = 12,
      Office = 13,
      PetSupplies = 14,
      SoftwareVideoGames = 15,
      Sports = 16,
      TiresAndWheels = 17,
      Tools = 18,
      ToysBaby = 19,
      Wireless = 20
    }

    /// <summary>
    /// Lãdt ein Amazon Dokument direkt hoch.
    /// </summary>
    /// <param name="x_XmlDocumentContent">Der gewünschte Inhalt</param>
    /// <returns>Die ID des Dokumentes welches bei Amazon gestartet wurde</returns>
    public long UploadDocument(string x_XmlDocumentContent)
    {
      // Encodes with Encoding.Default, the platform's default encoding. The MemoryStream wraps the
      // bytes and goes through the stream overload, so the upload is posted as product data.
      byte[] bytes = Encoding.Default.GetBytes(x_XmlDocumentContent);
      System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
      return UploadDocument(ms);
    }
    /// <summary>
    /// Lãd die Datei mit dem Stream hoch und erwartet eine Stream mit den erwartteten Daten.
    /// </summary>
    /// <param name="x_DocStream">Stream Inhalt der Ãœbergeben werden soll</param>
    /// <returns>Die ID des Dokumentes welches bei Amazon gestartet wurde</returns>
    public long UploadDocument(Stream x_DocStream)
    {
      // Fixes the message type to product data. Other feed types need the two-argument overload.
      return UploadDocument(x_DocStream, AmazonMessageType._POST_PRODUCT_DATA_);
    }
    /// <summary>
    /// Lãd die Datei mit dem Stream hoch und erwartet eine Stream mit den erwartteten Daten.
    /// </summary>
    /// <param name="x_DocStream">Stream Inhalt der Ãœbergeben werden soll</param>
    /// <param name="x_MessageType">Der Typ des Dokumentes welcher hochgeladen wird</param>
    /// <returns>Die ID des Dokumentes welches bei Amazon gestartet wurde</returns>
    public long UploadDocument(Stream x_DocStream, string x_MessageType)
    {
      try
      {
        Console.WriteLine("Starting Demo Application");

        SellerCentralAPI.Merchant _Merchant = CreateMerchant(_Account);
        SellerCentralAPI.merchantinterfacedimeWse _Merchantinterface = CreateMerchantInterface(_Account);

        // The caller's stream becomes a text/xml DIME attachment. It must be added to
        // RequestSoapContext before postDocument, because the request only carries a reference to
        // it.
        Microsoft.Web.Services2.Dime.DimeAttachment docAttach = new Microsoft.Web.Services2.Dime.DimeAttachment("text/xml", Microsoft.Web.Services2.Dime.TypeFormat.MediaType, x_DocStream);
        // The "cid:" plus a new GUID gives each upload a unique attachment id.
        docAttach.Id = "cid:" + Guid.NewGuid().ToString();
        _Merchantinterface.RequestSoapContext.Attachments.Add(docAttach);

        SellerCentralAPI.ReferencedBinary productDataRef = new SellerCentralAPI.ReferencedBinary();
        // The posted reference points at the attachment by that same id, which is how the service
        // links the call to the uploaded content.
        productDataRef.location = docAttach.Id;
        SellerCentralAPI.DocumentSubmissionResponse productDataSub = _Merchantinterface.postDocument(_Merchant, x_MessageType, productDataRef);
        Console.WriteLine("Batch reference = " + productDataSub.documentTransactionID);
        // This transaction ID is the input IsUploadedDocumentProccessed expects.
        return productDataSub.documentTransactionID;
      }
      catch (Exception)
      {
        throw;
      }
    }
    /// <summary>
    /// Prüft den Status des letzen DocumentTransactionIDs
    /// </summary>
    /// <param name="x_DocumentTransactionID"></param>
    /// <param name="x_WaitMs">Wenn nicht 0 so wird der Status solange abgefragt bis documentProcessingStatus = _DONE_ oder die Wartezeit abgelaufen ist.</param>
    /// <param name="x_DocumentID">In diese Variable wird die Dokumenten Id geschrieben, wenn documentProcessingStatus auf Ok gesetzt wurde</param>
    /// <returns></returns>
    public bool IsUploadedDocumentProccessed(System.Int64 x_DocumentTransactionID, int x_WaitMs, ref string x_DocumentID)
    {
      SellerCentralAPI.Merchant _Merchant = CreateMerchant(_Account);
      SellerCentralAPI.merchantinterfacedimeWse _Merchantinterface = CreateMerchantInterface(_Account);
      // One status query is always made, even when x_WaitMs is 0.
      SellerCentralAPI.DocumentProcessingInfo procStatus = _Merchantinterface.getDocumentProcessingStatus(_Merchant, x_DocumentTransactionID);
      Console.WriteLine("Document Status = " + procStatus.documentProcessingStatus);
      DateTime _StartDate = DateTime.Now;
      // Only _IN_PROGRESS_ keeps the loop going. Any other status, including errors, ends it at
      // once.
      while(procStatus.documentProcessingStatus == "_IN_PROGRESS_" && procStatus.documentProcessingStatus != "_DONE_") 
      {
        // With 0 the method reports the status of the single first query.
        if(x_WaitMs == 0) break;
        TimeSpan _DateDiff = DateTime.Now - _StartDate;
        // Elapsed time is checked before each 8000 ms sleep, so the wait can overshoot. Example:
        // with 20000, queries run at about 0, 8, 16 and 24 s, then 24 s > 20 s ends the loop. A
        // negative x_WaitMs or a clock set backwards also stops it.
        if(_DateDiff.TotalMilliseconds < 0 || _DateDiff.TotalMilliseconds > x_WaitMs) break;
        System.Threading.Thread.Sleep(8000);
        procStatus = _Merchantinterface.getDocumentProcessingStatus(_Merchant, x_DocumentTransactionID);
      }
      // Returns false for every status but _DONE_, including one still in progress, and then
      // leaves x_DocumentID unchanged.
      if (procStatus.documentProcessingStatus != "_DONE_") return false;

      // The report's document ID, not the transaction ID, is what GetDocument and GetDocuments
      // take.
      x_DocumentID = procStatus.processingReport.documentID;
      
      return true;
    }
    /// <summary>
    /// Lãd ein Dokument herunter welches durch den Aufruf IsUploadedDocumentProccessed als x_DocumentID übergeben wurde
    /// </summary>
    /// <param name="x_DocumentID"></param>
    /// <returns></returns>
    public string GetDocument(string x_DocumentID)
    {
      // Returns null when nothing non-empty came back.
      System.Collections.Generic.List<string> _Result = this.GetDocuments(x_DocumentID);
      if (_Result == null || _Result.Count <= 0) return null;
      if (_Result.Count > 1)
      {
        StringBuilder _Error = new StringBuilder();
        _Error.AppendFormat("[{0}]: AmazonConnector.GetDocument {1}: More Documents returned than expected \r\n\r\n", DateTime.Now, x_DocumentID);
        for (int i = 0; i < _Result.Count; i++)
        {
          _Error.AppendFormat("Dokument Nr {0}:\r\n{1}\r\n\r\n", i, _Result[i]);
        }
        _Error.Append("\r\n");
      }
      // When several documents come back, only the first one is returned.
      return _Result[0];
    }
    /// <summary>
    /// Holt die vorhandenen Result Dokumente ab.
    /// </summary>
    /// <param name="x_DocumentID"></param>
    /// <returns></returns>
    public System.Collections.Generic.List<string> GetDocuments(string x_DocumentID)
    {
      System.Collections.Generic.List<string> _Result = new System.Collections.Generic.List<string>();
      SellerCentralAPI.Merchant _Merchant = CreateMerchant(_Account);
      SellerCentralAPI.merchantinterfacedimeWse _Merchantinterface = CreateMerchantInterface(_Account);
      SellerCentralAPI.ReferencedBinary productDataRef2;
      // x_DocumentID must not be null, since calling ToString on it would throw.
      string sID = x_DocumentID.ToString();
      // As in ImportAmazonOrders, the content is taken from the response attachments rather than
      // the out parameter.
      _Merchantinterface.getDocument(_Merchant, sID, out productDataRef2);
      foreach (Microsoft.Web.Services2.Attachments.Attachment _Attachment in _Merchantinterface.ResponseSoapContext.Attachments)
      {
        System.IO.StreamReader docReader = new System.IO.StreamReader(_Attachment.Stream);
        string txt = docReader.ReadToEnd();
        // Empty attachments are dropped, so the list can be shorter than the number of
        // attachments.
        if (!string.IsNullOrEmpty(txt)) _Result.Add(txt);
      }
      return _Result;
    }
    
    /// <summary>
    /// TestAmazon1.
    /// </summary>
    public void TestAmazon1(string x_Username, string x_Password, string x_MerchantId)
    {
      try
      {
        Console.WriteLine("Starting Demo Application");

        // Unlike the other methods, this one ignores _Account. It takes the endpoint from the
        // literal here and the credentials from the parameters, and does not set PreAuthenticate.
        SellerCentralAPI.merchantinterfacedimeWse merchantIntfc = new SellerCentralAPI.merchantinterfacedimeWse();
        merchantIntfc.Url = "https://merchant-api.amazon.com/gateway/merchant-interface-dime";
        merchantIntfc.Credentials = new NetworkCredential(x_Username, x_Password);

        SellerCentralAPI.Merchant m = new SellerCentralAPI.Merchant();
        m.merchantIdentifier = x_MerchantId;
        m.merchantName = "Demo Merchant";

        // The upload file is expected beside the application executable, which ties this method to
        // a Windows Forms host.
        string xmlDoc = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Product_Upload_Data.xml");

        Microsoft.Web.Services2.Dime.DimeAttachment docAttach = new Microsoft.Web.Services2.Dime.DimeAttachment("text/xml", Microsoft.Web.Services2.Dime.TypeFormat.MediaType, xmlDoc);
        docAttach.Id = Guid.NewGuid().ToString();
        merchantIntfc.RequestSoapContext.Attachments.Add(docAttach);

        SellerCentralAPI.ReferencedBinary productDataRef = new SellerCentralAPI.ReferencedBinary();
        productDataRef.location = docAttach.Id;

        SellerCentralAPI.DocumentSubmissionResponse productDataSub = merchantIntfc.postDocument(m, "_POST_PRODUCT_DATA_", productDataRef);
        Console.WriteLine("Batch reference = " + productDataSub.documentTransactionID);

        // The status is queried once, with no waiting.
        SellerCentralAPI.DocumentProcessingInfo procStatus = merchantIntfc.getDocumentProcessingStatus(m, productDataSub.documentTransactionID);
        Console.WriteLine("Document Status = " + procStatus.documentProcessingStatus);

        SellerCentralAPI.ReferencedBinary productDataRef2;
        // Fetches the document with the fixed ID written here, not one taken from the processing
        // report.
        merchantIntfc.getDocument(m, "1234567", out productDataRef2);

        foreach (Microsoft.Web.Services2.Attachments.Attachment docAtt in merchantIntfc.ResponseSoapContext.Attachments)
        {
          System.IO.StreamReader respReader = new System.IO.StreamReader(docAtt.Stream);
          Console.Write(respReader.ReadToEnd());
        }

        Console.WriteLine("Ending Demo");

      }
      catch (Exception)
      {
        throw;
      }
    }
    /// <summary>
    /// TestProductUpload
    /// </summary>
    public void TestProductUpload()
    {
      try
      {
        Console.WriteLine("Starting Demo Application");

        SellerCentralAPI.Merchant _Merchant = CreateMerchant(_Account);
        SellerCentralAPI.merchantinterfacedimeWse _Merchantinterface = CreateMerchantInterface(_Account);
        _Merchantinterface.PreAuthenticate = true;

        string xmlDoc = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Product_Upload_Data.xml");
        // Returns silently when the sample file is missing, so nothing is posted.
        if (!System.IO.File.Exists(xmlDoc)) return;
        Microsoft.Web.Services2.Dime.DimeAttachment docAttach = new Microsoft.Web.Services2.Dime.DimeAttachment("text/xml", Microsoft.Web.Services2.Dime.TypeFormat.MediaType, xmlDoc);
        docAttach.Id = "cid:" + Guid.NewGuid().ToString();
        _Merchantinterface.RequestSoapContext.Attachments.Add(docAttach);

        SellerCentralAPI.ReferencedBinary productDataRef = new SellerCentralAPI.ReferencedBinary();
        productDataRef.location = docAttach.Id;

        SellerCentralAPI.DocumentSubmissionResponse productDataSub = _Merchantinterface.postDocument(_Merchant, "_POST_PRODUCT_DATA_", productDataRef);
        Console.WriteLine("Batch reference = " + productDataSub.documentTransactionID);

        SellerCentralAPI.DocumentProcessingInfo procStatus = _Merchantinterface.getDocumentProcessingStatus(_Merchant, productDataSub.documentTransactionID);
        Console.WriteLine("Document Status = " + procStatus.documentProcessingStatus);
        int _Count = 0;
        // _Count++ < 100 passes for counts 0 to 99, allowing up to 100 further queries 10 s apart,
        // or roughly 1000 s of sleep, while the status stays _IN_PROGRESS_.
        while (procStatus.documentProcessingStatus == "_IN_PROGRESS_" && _Count++ < 100 && procStatus.documentProcessingStatus != "_DONE_")
        {
          System.Threading.Thread.Sleep(10000);
          procStatus = _Merchantinterface.getDocumentProcessingStatus(_Merchant, productDataSub.documentTransactionID);
        }
        // Ends without output unless processing reached _DONE_.
        if (procStatus.documentProcessingStatus != "_DONE_") return;
        string _DocumentID = procStatus.processingReport.documentID;
        SellerCentralAPI.ReferencedBinary productDataRef2;
        _Merchantinterface.getDocument(_Merchant, _DocumentID, out productDataRef2);
        // Prints every attachment of the processing report to the console.
        foreach (Microsoft.Web.Services2.Attachments.Attachment _Attachment in _Merchantinterface.ResponseSoapContext.Attachments)
        {
          StreamReader _StreamReader = new StreamReader(_Attachment.Stream);
          string _Content = _StreamReader.ReadToEnd();
          Console.WriteLine(_Content);
        }

        Console.WriteLine("Ending Demo");
      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
