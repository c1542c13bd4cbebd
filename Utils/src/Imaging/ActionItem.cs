/*
 * Records one photo editing step: the PhotoAction applied, an optional percent, an optional bounds
 * rectangle and an optional set of slider values. The percent is 100 unless a constructor is given
 * another value, and 100 means no percent is shown in descriptions. The copy constructor builds
 * its own SliderValues instead of sharing the source's. Both ToString forms build text from the
 * action, then add the percent and the formatted bounds only when they are set.
 */
using System;
using System.Text;
using System.Drawing;
namespace Utils.Imaging
{
	public class ActionItem
	{	
		#region fields
		
		private PhotoAction _action;
		private int _percent;
		private Rectangle _bounds;
		/// <summary>
		/// Stays null until SetSliderValues or the copy constructor fills it, so callers reading
		/// SliderValues must allow for null.
		/// </summary>
		private SliderValues _sliderValues;
		
		#endregion
		
		
		#region properties
		
		public PhotoAction Action
		{
			get{return _action;}
		}
		
		public int Percent
		{
			get{return _percent;}
			set{_percent = value;}
		}
		
		public Rectangle Bounds
		{
			get{return _bounds;}
			set{_bounds = value;}
		}
		
		public SliderValues SliderValues
		{
			get{return _sliderValues;}
		}
		
		#endregion
		
		
		#region constructor
		
		public ActionItem(PhotoAction action)
		{
			this._action = action;
			this._percent = 100;
		}
		
		/// <summary>
		/// The percent is stored unchecked, and the bounds stay Rectangle.Empty, so descriptions
		/// show no bounds.
		/// </summary>
		public ActionItem(PhotoAction action, int percent)
		{
			this._action = action;
			this._percent = percent;
		}
		
		public ActionItem(PhotoAction action, Rectangle bounds)
		{
			this._action = action;
			this._percent = 100;
			this._bounds = bounds;
		}
		
		/// <summary>
		/// Reads the source's private fields directly. A null source throws. A source without
		/// slider values gives a copy whose slider values are also null.
		/// </summary>
		public ActionItem(ActionItem actionItem)
		{
			this._action = actionItem.Action;
			this._percent = actionItem._percent;
			this._bounds = actionItem._bounds;
			if (actionItem._sliderValues != null)
			{
				this._sliderValues = new SliderValues();
				this._sliderValues.ContrastValue = actionItem._sliderValues.ContrastValue;
				this._sliderValues.BrightnessValue = actionItem._sliderValues.BrightnessValue;
				this._sliderValues.SaturateValue = actionItem._sliderValues.SaturateValue;
				this._sliderValues.GammaValue = actionItem._sliderValues.GammaValue;
			}
		}
		
		#endregion
		
		
		#region public methods
		/// <summary>
		/// Each call replaces the whole SliderValues object, so an object taken earlier from
		/// SliderValues keeps its old values. Argument order is contrast, brightness, gamma,
		/// saturation.
		/// </summary>
		public void SetSliderValues(int contrast, int brightness, int gamma, int saturation)
		{
			this._sliderValues = new SliderValues();
			this._sliderValues.ContrastValue = contrast;
			this._sliderValues.BrightnessValue = brightness;
			this._sliderValues.SaturateValue = saturation;
			this._sliderValues.GammaValue = gamma;
		}
		
		#region ToString
		
		/// <summary>
		/// Appends the raw enum name, so Scale at 50 percent gives "Scale 50 %", while Scale at 100
		/// gives just "Scale".
		/// </summary>
		public override string ToString()
		{
			StringBuilder description = new StringBuilder();

			description.Append(this._action);

			if (this._percent != 100)
			{
				description.Append(" " + _percent.ToString() + " %");
			}

			if (this._bounds != Rectangle.Empty)
			{
				description.Append(" " + PhotoUtil.FormatBounds(this._bounds));
			}



			return description.ToString();

		}
		
		/// <summary>
		/// Returns a description of the operation as string, optionally inclusive parameters
		/// </summary>
		public string ToString(bool includeValue)
		{
			StringBuilder description = new StringBuilder();

			// True writes the raw enum name. False writes a display label, which differs from the
			// enum name only for the two flips and SlidersChanged. Any action not listed falls
			// back to the enum name.
			if (includeValue)
			{
				description.Append(this._action.ToString());
			}
			else
			{
				switch(this._action)
				{
					case Utils.Imaging.PhotoAction.FlipHorizontal:
						description.Append("Horizontal flip");
						break;
					case Utils.Imaging.PhotoAction.FlipVertical:
						description.Append("Vertical flip");
						break;
					case Utils.Imaging.PhotoAction.Grayscale:
						description.Append("Grayscale");
						break;
					case Utils.Imaging.PhotoAction.Scale:
						description.Append("Scale");
						break;
					case Utils.Imaging.PhotoAction.Crop:
						description.Append("Crop");
						break;
					case Utils.Imaging.PhotoAction.UnsharpMask:
						description.Append("UnsharpMask");
						break;
					case Utils.Imaging.PhotoAction.Blur:
						description.Append("Blur");
						break;
					case Utils.Imaging.PhotoAction.Color:
						description.Append("Color");
						break;
					case Utils.Imaging.PhotoAction.BlackWhite:
						description.Append("BlackWhite");
						break;
					case Utils.Imaging.PhotoAction.Rotate:
						description.Append("Rotate");
						break;
					case Utils.Imaging.PhotoAction.Invert:
						description.Append("Invert");
						break;
					case Utils.Imaging.PhotoAction.Emboss:
						description.Append("Emboss");
						break;
					case Utils.Imaging.PhotoAction.Engrave:
						description.Append("Engrave");
						break;
					case Utils.Imaging.PhotoAction.Posterize:
						description.Append("Posterize");
						break;
					case Utils.Imaging.PhotoAction.EdgeDetect:
						description.Append("EdgeDetect");
						break;
					case Utils.Imaging.PhotoAction.Solarize:
						description.Append("Solarize");
						break;
					case Utils.Imaging.PhotoAction.Shade:
						description.Append("Shade");
						break;
					case Utils.Imaging.PhotoAction.Frame:
						description.Append("Frame");
						break;
					case Utils.Imaging.PhotoAction.Sketch:
						description.Append("Sketch");
						break;
					case Utils.Imaging.PhotoAction.Quantize:
						description.Append("Quantize");
						break;
					case Utils.Imaging.PhotoAction.SlidersChanged:
						description.Append("Sliders changed");
						break;
					default:
						description.Append(this._action.ToString());
						break;
				}
			}
			
			// This suffix logic matches the parameterless ToString, so both forms describe percent
			// and bounds the same way.
			if (this._percent != 100)
			{
				description.Append(" " + _percent.ToString() + " %");
			}

			// The Rectangle.Empty default from the first two constructors suppresses this part. A
			// Crop built with real bounds gets " " plus PhotoUtil.FormatBounds output.
			if (this._bounds != Rectangle.Empty)
			{
				description.Append(
					" " + PhotoUtil.FormatBounds(this._bounds)
					);
			}



			return description.ToString();
		}
		
		#endregion
		#endregion
	}
}
