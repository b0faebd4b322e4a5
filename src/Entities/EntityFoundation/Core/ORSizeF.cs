using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Width and height persisted as floats. Conversions to and from SizeF copy both components
	/// unchanged.
	/// </summary>
	[Serializable]
	[PersistentAttribute()]
	[StructLayout(LayoutKind.Auto)]
	internal struct ORSizeF
	{
		#region Constructor

		public ORSizeF(ORSizeF size)
		{
			width = size.width;
			height = size.height;
		}

		/// <summary>
		/// The X coordinate becomes the width and Y becomes the height.
		/// </summary>
		public ORSizeF(ORPointF pt)
		{
			width = pt.X;
			height = pt.Y;
		}

		public ORSizeF(float width, float height)
		{
			this.width = width;
			this.height = height;
		}

		public static readonly ORSizeF Empty;
		#endregion Constructor

		#region Operators

		public static implicit operator SizeF(ORSizeF orSizeF)
		{
			return new SizeF(orSizeF.Width, orSizeF.Height);
		}


		public static implicit operator ORSizeF(SizeF sizeF)
		{
			return new ORSizeF(sizeF.Width, sizeF.Height);
		}

		public static ORSizeF operator +(ORSizeF sz1, ORSizeF sz2)
		{
			return Add(sz1, sz2);
		}

		public static ORSizeF operator -(ORSizeF sz1, ORSizeF sz2)
		{
			return Subtract(sz1, sz2);
		}

		public static bool operator ==(ORSizeF sz1, ORSizeF sz2)
		{
			// Uses float equality, so a size with a NaN component is never equal to anything,
			// including itself.
			return ((sz1.Width == sz2.Width) && (sz1.Height == sz2.Height));
		}

		public static bool operator !=(ORSizeF sz1, ORSizeF sz2)
		{
			return !(sz1 == sz2);
		}

		#endregion Operators


		#region Public Properties


		/// <summary>
		///   Gets a value indicating whether this <see cref="ORSizeF" /> is empty.
		/// </summary>
		/// <value> <c>true</c> if empty; otherwise, <c>false</c> . </value>
		[Browsable(false)]
		public bool IsEmpty
		{
			// Both components must be exactly 0. For example, (0, 0.0001) is not empty.
			get { return ((this.width == 0f) && (this.height == 0f)); }
		}


		/// <summary>
		///   Gets or sets the width.
		/// </summary>
		/// <value> The width. </value>
		public float Width
		{
			get { return this.width; }

			set { this.width = value; }
		}


		/// <summary>
		///   Gets or sets the height.
		/// </summary>
		/// <value> The height. </value>
		public float Height
		{
			get { return this.height; }

			set { this.height = value; }
		}

		#endregion Public Properties


		#region Public Methods

		/// <summary>
		///   Adds the specified size1.
		/// </summary>
		/// <param name="sz1"> The sz1. </param>
		/// <param name="sz2"> The sz2. </param>
		/// <returns> Returns sum of size sz1 and sz2. </returns>
		public static ORSizeF Add(ORSizeF sz1, ORSizeF sz2)
		{
			return new ORSizeF((sz1.Width + sz2.Width), (sz1.Height + sz2.Height));
		}


		/// <summary>
		///   Subtracts the specified size1.
		/// </summary>
		/// <param name="sz1"> The sz1. </param>
		/// <param name="sz2"> The sz2. </param>
		/// <returns> Returns the result of subtracting size2 from size1. </returns>
		public static ORSizeF Subtract(ORSizeF sz1, ORSizeF sz2)
		{
			// The result can hold negative components. For example, (1, 2) minus (3, 1) gives (-2,
			// 1).
			return new ORSizeF((sz1.Width - sz2.Width), (sz1.Height - sz2.Height));
		}


		/// <summary>
		///   Determines whether this instance and a specified object, which must be an
		///   <see cref = "ORSizeF" /> structure, have the same value.
		/// </summary>
		/// <param name="obj"> The <see cref = "Object" /> to test. </param>
		/// <returns>
		///   This method returns true if obj is an <see cref="ORSizeF" /> and has the same value as
		///   this instance; otherwise, false.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (!(obj is ORSizeF))
			{
				return false;
			}

			var sizeF = (ORSizeF)obj;
			// The type check always passes after the is check above, so equality depends only on
			// the components.
			if (sizeF.Width != this.Width || sizeF.Height != this.Height || !sizeF.GetType().Equals(GetType()))
			{
				return false;
			}

			return true;
		}


		public override int GetHashCode()
		{
			// Uses the base struct hash, so a hash that agrees with Equals is not guaranteed.
			return base.GetHashCode();
		}

		#region Overridden methods

		/// <summary>
		///   Returns string representation of this object.
		/// </summary>
		/// <returns> A string representation of this object. </returns>
		public override string ToString()
		{
			return "{Width=" + this.width.ToString(CultureInfo.CurrentCulture) + ", Height=" +
			       this.height.ToString(CultureInfo.CurrentCulture) + "}";
		}

		#endregion Overridden methods

		#endregion Public Methods

		#region Field Describing

		private float width;
		private float height;

		#endregion Field Describing
	}
}
