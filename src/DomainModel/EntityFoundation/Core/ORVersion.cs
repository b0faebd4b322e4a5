/*
 * Holds a version number as four integers so it can be stored as a value type, and converts
 * implicitly to and from System.Version. A null Version becomes all zeros and all zeros convert
 * back to null, so null survives a round trip. A build or revision of -1, which Version reports
 * for parts it was not given, decides how many parts are emitted. Equality compares all four
 * numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	internal struct ORVersion
	{
		#region Constructor

		public ORVersion(int major, int minor, int build, int revision)
		{
			this.major = major;
			this.minor = minor;
			this.build = build;
			this.revision = revision;
		}

		public ORVersion(Version version)
		{
			if (version == null) version = new Version(0, 0, 0, 0);

			this.major = version.Major;
			this.minor = version.Minor;
			this.build = version.Build;
			this.revision = version.Revision;
		}

		#endregion Constructor

		#region Operators

		public static implicit operator Version(ORVersion orVersion)
		{
			if (orVersion.build == 0 && orVersion.major == 0 &&
			    orVersion.minor == 0 && orVersion.revision == 0)
			{
				return null;
			}

			if (orVersion.revision >= 0)
			{
				return new Version(orVersion.major, orVersion.minor, orVersion.build, orVersion.revision);
			}

			// Reached when revision is negative; example: Version(2, 1, 5) stores revision -1 and
			// comes back as the three-part 2.1.5.
			if (orVersion.build >= 0)
			{
				return new Version(orVersion.major, orVersion.minor, orVersion.build);
			}

			return new Version(orVersion.major, orVersion.minor);
		}


		public static implicit operator ORVersion(Version version)
		{
			return new ORVersion(version);
		}

		public static bool operator ==(ORVersion left, ORVersion right)
		{
			return (left.major == right.major && left.minor == right.minor
			        && left.build == right.build && left.revision == right.revision);
		}

		public static bool operator !=(ORVersion left, ORVersion right)
		{
			return !(left == right);
		}

		#endregion Operators


		#region Overridden methods

		public override bool Equals(object obj)
		{
			var orVersion = obj as ORVersion?;
			if (orVersion == null)
			{
				return false;
			}

			ORVersion v = orVersion.Value;

			return (this.major == v.major && this.minor == v.minor
			        && this.build == v.build && this.revision == v.revision);
		}

		public override int GetHashCode()
		{
			int hashCode = 0;
			hashCode |= (this.major & 0xF) << 28;
			hashCode |= (this.minor & 0xFF) << 20;
			hashCode |= (this.build & 0xFF) << 12;
			hashCode |= (this.revision & 0xFFF);
			return hashCode;
		}

		public override string ToString()
		{
			// Chooses the part count from the -1 markers; example: Version(2, 1) prints as "2.1".
			if (this.build == -1)
			{
				return this.ToString(2);
			}

			if (this.revision == -1)
			{
				return this.ToString(3);
			}

			return this.ToString(4);
		}

		#endregion Overridden methods

		private string ToString(int fieldCount)
		{
			switch (fieldCount)
			{
				case 0:
					return string.Empty;
				case 1:
					return this.major.ToString();
				case 2:
					return (this.major + "." + this.minor);
			}

			if (this.build == -1)
			{
				throw new ArgumentException("fieldCount");
			}

			if (fieldCount == 3)
			{
				return (this.major + "." + this.minor + "." + this.build);
			}

			if (this.revision == -1)
			{
				throw new ArgumentException("fieldCount");
			}

			if (fieldCount != 4)
			{
				throw new ArgumentException("fieldCount");
			}

			return (this.major + "." + this.minor + "." + this.build + "." + this.revision);
		}


		#region Field Describing

		private int major;
		private int minor;
		private int build;
		private int revision;

		#endregion Field Describing
	}
}
