/*
 * Provides the label strings for one unit system derived from Units2.UnitSystem. Each overridden
 * property, covering quantities such as force, moment, pressure and their precision variants,
 * returns Resources2.StringTable.DecodeString for a fixed integer key. The constructor sets Code,
 * and GetHashCode returns it, so Code serves as this system's identity for hashing.
 */
using System;
using System.Runtime.CompilerServices;

namespace Measurements
{
	/// <summary>
	/// Lets BinaryFormatter, as used by ObjectCloner.DeepClone, copy instances, since that
	/// formatter rejects types lacking this attribute.
	/// </summary>
	[Serializable]
	internal class UnitLabels : Units2.UnitSystem
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UnitLabels()
		{
			// Every instance carries the same Code, which GetHashCode reports, so all UnitLabels
			// objects hash to 2.
			this.Code = 2;
		}

		public override string Force
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Each getter calls DecodeString on every read and keeps no cached copy. Each
				// property has its own key, so changing one key affects only that label.
				return Resources2.StringTable.DecodeString(519710);
			}
		}

		public override string Moment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519718);
			}
		}

		public override string SettingTorque
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519732);
			}
		}

		public override string PressureMPa
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519746);
			}
		}

		public override string Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519756);
			}
		}

		public override string Area
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519768);
			}
		}

		public override string Pressure
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519782);
			}
		}

		public override string PrecisionForce
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The Precision properties also return strings decoded from the table, not
				// numbers.
				return Resources2.StringTable.DecodeString(519792);
			}
		}

		public override string PrecisionPressure
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519800);
			}
		}

		public override string PrecisionYieldStress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519808);
			}
		}

		public override string PrecisionMoment
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519816);
			}
		}

		public override string PrecisionSettingTorque
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519824);
			}
		}

		public override string PrecisionLength
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519832);
			}
		}

		public override string PrecisionLengthHef
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519840);
			}
		}

		public override string PrecisionThickness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519848);
			}
		}

		public override string PrecisionDetailedThickness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519856);
			}
		}

		public override string PrecisionArea
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519864);
			}
		}

		public override string PrecisionDetailedArea
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519872);
			}
		}

		public override string PrecisionPsi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Resources2.StringTable.DecodeString(519880);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			// Hashing depends only on Code, so two objects with equal Code, such as two new
			// UnitLabels (both 2), hash the same whatever their labels.
			return this.Code;
		}

		public override string Quantity
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Quantity follows the same pattern with its own key, which no other property here
				// shares.
				return Resources2.StringTable.DecodeString(519888);
			}
		}
	}
}
