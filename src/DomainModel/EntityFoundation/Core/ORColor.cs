/*
 * Wraps a color as one packed ARGB integer and converts implicitly to and from
 * System.Drawing.Color. Equality, hashing and the mixed ORColor/Color operators all compare only
 * that integer, so two colors match when their alpha, red, green and blue agree, whatever their
 * names.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	internal struct ORColor
	{
		#region Constructor

		public ORColor(Color color)
		{
			aRGB = color.ToArgb();
		}

		public ORColor(int aRGB)
		{
			this.aRGB = aRGB;
		}

		/// <summary>
		/// Left at its default, so it holds an ARGB value of 0.
		/// </summary>
		public static readonly ORColor Empty;
		#endregion Constructor

		#region Operators

		public static implicit operator Color(ORColor orColor)
		{
			return Color.FromArgb(orColor.aRGB);
		}


		public static implicit operator ORColor(Color color)
		{
			return new ORColor(color);
		}

		public static bool operator ==(ORColor left, ORColor right)
		{
			return (left.aRGB == right.aRGB);
		}

		public static bool operator !=(ORColor left, ORColor right)
		{
			return !(left == right);
		}

		public static bool operator ==(ORColor left, Color right)
		{
			return (left.aRGB == right.ToArgb());
		}

		public static bool operator !=(ORColor left, Color right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Delegates to the ORColor-first overload, so both argument orders compare the same ARGB
		/// values.
		/// </summary>
		public static bool operator ==(Color left, ORColor right)
		{
			return (right == left);
		}

		public static bool operator !=(Color left, ORColor right)
		{
			return !(right == left);
		}

		#endregion Operators


		#region Overridden methods

		public override bool Equals(object obj)
		{
			if (obj is ORColor)
			{
				return ((ORColor)obj).aRGB == (this.aRGB);
			}
			if (obj is Color)
			{
				return ((Color)obj).ToArgb() == this.aRGB;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return aRGB.GetHashCode();
		}

		public override string ToString()
		{
			// Goes through the Color conversion, which uses Color.FromArgb, so the text lists the
			// ARGB components rather than a color name.
			return ((Color)this).ToString();
		}

		#endregion Overridden methods

		private int aRGB;
	}
}
