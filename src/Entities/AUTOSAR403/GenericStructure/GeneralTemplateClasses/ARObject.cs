/*
 * Lazily builds and caches one descriptor per XML attribute of ARObject, S as a string and T as a
 * nullable DateTime, each wrapping getter and setter lambdas over the private fields s and t. The
 * XML reading methods clear and assign values through these descriptors, while writing reads the
 * fields directly.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1570
#pragma warning disable 1587

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
	/// <summary>
	/// AUTOSAR class 'ARObject'.
	/// 
	/// Class descriptors for XML primitive entities.
	/// </summary>
	public partial class ARObject : IContainsIcons
	{
		/// <summary>
		/// Gets the descriptor for the XML attribute 'S'.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<string> S
		{
			get
			{
				// Built only on first access and stored, so every later call returns the same
				// descriptor instance.
				if (sDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks myChecks = new PrimitiveDescriptor<string>.Checks();
					// The sole check on S compares the string's length against DBColumnSizeNormal.
					myChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal));
					// The accessor lambdas cast the owner argument to ARObject, so the descriptor
					// reads and writes the field of whatever owner it receives.
					PrimitiveDescriptor<string> myS = new PrimitiveDescriptor<string>(
					                "S",
					                this,
					                owner => ((ARObject)owner).s,
					                (owner, value) => { ((ARObject)owner).s = value; },
					                myChecks,
					                true,
					                false
					               );
					
					sDescriptor = myS;
				}
				return sDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the descriptor for the XML attribute 'T'.
		/// </summary>
		[UncheckedGetter()]
		public IPrimitiveDescriptor<DateTime?> T
		{
			get
			{
				if (tDescriptor == null)
				{
					// T gets an empty check set, so no constraint is registered for its values,
					// null included.
					PrimitiveDescriptor<DateTime?>.Checks myChecks = new PrimitiveDescriptor<DateTime?>.Checks();
					PrimitiveDescriptor<DateTime?> myT = new PrimitiveDescriptor<DateTime?>(
					                "T",
					                this,
					                owner => ((ARObject)owner).t,
					                (owner, value) => { ((ARObject)owner).t = value; },
					                myChecks,
					                true,
					                false
					               );
					
					tDescriptor = myT;
				}
				return tDescriptor;
			}
		}
	}
}

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 1570
#pragma warning restore 1587
