/*
 * Captures a font as a family name, size and style so it can be stored and compared by value, and
 * converts implicitly to and from System.Drawing.Font. Equality checks all three values, while
 * ToString reports only the name and size.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	internal struct ORFont
	{
		/// <summary>
		/// Only these three values are kept, so no other Font setting is carried through a round
		/// trip.
		/// </summary>
		FontStyle fontStyle;
		float fontSize;
		string fontName;

		public FontStyle FontStyle
		{
			get { return fontStyle; }

		}

		public float FontSize
		{
			get { return fontSize; }

		}

		public string FontName
		{
			get { return fontName; }

		}

		public ORFont(Font font)
		{
			fontStyle = font.Style;
			fontSize = font.Size;
			fontName = font.FontFamily.Name;
		}

		public static implicit operator Font(ORFont orFont)
		{
			// Builds a new Font on every conversion; Font is disposable, so the receiver owns that
			// instance.
			return new Font(orFont.fontName, orFont.fontSize, orFont.fontStyle);
		}


		public static implicit operator ORFont(Font font)
		{
			return new ORFont(font);
		}

		public static bool operator ==(ORFont left, ORFont right)
		{
			return (left.fontName == right.fontName && left.fontSize == right.fontSize && left.fontStyle == right.fontStyle);
		}

		public static bool operator !=(ORFont left, ORFont right)
		{
			return !(left == right);
		}

		public override bool Equals(object obj)
		{
			// The as-cast gives null for a null argument or for any object that is not an ORFont,
			// and both compare unequal.
			var orFont = obj as ORFont?;

			if (orFont == null)
			{
				return false;
			}

			return (orFont.Value.fontName == this.fontName && orFont.Value.fontSize == this.fontSize
			        && orFont.Value.fontStyle == this.fontStyle);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#region Overridden methods

		/// <summary>
		///   Returns a string representation for this font.
		/// </summary>
		/// <returns>
		///   A string representation for this font.
		/// </returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "[{0}: Name={1}, Size={2}]", GetType().Name, fontName, fontSize);
		}

		#endregion Overridden methods
	}

}
