using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	internal class HitmeisterRestUploadOrderStateCommand : UploadOrderStateCommand
	{
		/// <summary>
		/// The caller receives failures through x_OutUnsuccessfulTransfered.
		/// </summary>
		protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}

		/// <summary>
		/// Overload without the output list or cancel object. It returns a list instead.
		/// </summary>
		private List<UploadOrderStateData> UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph)
		{
			return null;
		}
	}
}
