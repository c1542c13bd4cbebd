/*
 * Declares a product service call that looks up a product ID from a manufacturer and a part
 * number. It does so either one pair at a time, returning a string, or for a list of
 * FindProductByPartNumberData records. Each record holds one lookup's inputs next to settable
 * fields for its EPID, category, invocation number and key. Two private helpers handle a single
 * request and a response: one builds a ProductRequest from those inputs, the other takes a
 * FindProductsResponse together with the same record list. Callers can set ApiRequest, while
 * ApiResponse has no setter.
 */
using System.Collections.Generic;
using ElviZa.eBayProductService;
using System.Runtime.CompilerServices;

// eBay SDK
using eBay.Service.Call;
using eBay.Service.Core.Soap;

namespace ElviZa.Web.eBayWebservice
{
	public class FindProductsCall : ProductServiceApiCallBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FindProductsCall() { }
		
		/// <summary>
		/// This overload takes an eBayApiContext; the parameterless constructor takes none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FindProductsCall(eBayApiContext x_Context) {}

		public ElviZa.eBayProductService.FindProductsRequest ApiRequest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
                set;
        }

		/// <summary>
		/// Get-only auto-property: its backing field is read-only, so only a constructor of this
		/// class can assign it, and otherwise it stays null.
		/// </summary>
		public ElviZa.eBayProductService.FindProductsResponse ApiResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string FindProductEPID(string x_Manufacturer, string x_ManufacturerPartNumber) { return null; }

		/// <summary>
		/// The batch overload returns nothing. Each list element is a reference-type object with
		/// settable properties, so it can be updated in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FindProductEPID(List<FindProductByPartNumberData> x_PartNumbers) {}

		/// <summary>
		/// Plain mutable holder for one lookup. The constructor sets nothing, so strings start as
		/// null and eBayCategoryID and InvocationID start at zero.
		/// </summary>
		public class FindProductByPartNumberData
        {
            private string m_Manufacturer;
            private string m_ManufacturerPartNumber;
            private string m_EPID;
            /// <summary>
            /// Stored as a long, while CreateProductSearchRequest takes the category as a string,
            /// so moving a value between them needs a conversion.
            /// </summary>
            private long m_eBayCategoryID;
            /// <summary>
            /// Matches the x_InvocationID parameter of CreateProductSearchRequest, which can tie
            /// one record to one built request.
            /// </summary>
            private int m_InvocationID;
            private string m_Key;

            public string Manufacturer
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_Manufacturer; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_Manufacturer = value; }
            }

            public string ManufacturerPartNumber
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_ManufacturerPartNumber; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_ManufacturerPartNumber = value; }
            }

            public string EPID
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_EPID; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_EPID = value; }
            }

            public long eBayCategoryID
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_eBayCategoryID; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_eBayCategoryID = value; }
            }

            public int InvocationID
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_InvocationID; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_InvocationID = value; }
            }

            public string Key
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return m_Key; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { m_Key = value; }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public FindProductByPartNumberData() {}
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessFindProductResponse(FindProductsResponse resp, List<FindProductByPartNumberData> x_PartNumbers) { }

		/// <summary>
		/// The category arrives here as a string and the invocation ID as an int, in the order
		/// context, manufacturer, part number, invocation ID, category.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ProductRequest CreateProductSearchRequest(eBayApiContext x_Context, string x_Manufacturer, string x_ManufacturerPartNumber, int x_InvocationID, string x_eBayCategoryID) { return null; }
	}
}
