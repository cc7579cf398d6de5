/*
 * Turns one measurement row into a sample array plus tolerance, temperature bounds, level and
 * stage, replacing null columns with fixed defaults.
 */
using System;
using TypedDataSets;

namespace SensorVectors
{
    public class SensorVector
    {
        /// <summary>
        /// The array length is the member count of ConcreteETAG, so the constructor's fixed indexes
        /// 0 to 8 need at least nine members.
        /// </summary>
        private static readonly int SampleCount = Enum.GetValues(typeof(MelvaRa.DesignData.ConcreteETAG)).Length;

        public Double[] Samples { get; private set; }

        public Double Tolerance { get; private set; }

        public Int16 MinTemperature { get; set; }

        public Int16 MaxTemperature { get; set; }

        public Level? Level { get; set; }

        public DrillingOptions.DrillingRebarKind? Stage { get; set; }

        public SensorVector(AnchorDataSet.MeasurementRow row) {

            Samples = new double[SampleCount];

            // Each null sample column becomes 1; temperature and pressure fill slots 7 and 8, and
            // the other readings fill 0 to 6.
            Samples[7] = row.IsTemperatureNull() ? 1d : row.Temperature;
            Samples[8] = row.IsPressureNull() ? 1d : row.Pressure;

            Samples[0] = row.IsHumidityNull() ? 1d : row.Humidity;
            Samples[1] = row.IsVoltageNull() ? 1d : row.Voltage;
            Samples[2] = row.IsCurrentNull() ? 1d : row.Current;
            Samples[3] = row.IsPowerNull() ? 1d : row.Power;
            Samples[4] = row.IsLoadNull() ? 1d : row.Load;
            Samples[5] = row.IsSpeedNull() ? 1d : row.Speed;
            Samples[6] = row.IsTorqueNull() ? 1d : row.Torque;

            // A null Flow gives a tolerance of 0.001.
            Tolerance = row.IsFlowNull() ? 1d / 1000d : row.Flow;

            MinTemperature = row.IsCyclesNull() ? (Int16)(-273) : (Int16)row.Cycles;
            MaxTemperature = row.IsRetriesNull() ? (Int16)(-273) : (Int16)row.Retries;

            // Casting to an enum does not check that the number is a defined member.
            Level = row.IsChannelNull() ? (Level?)null : (Level)row.Channel;
            Stage = row.IsSlotNull() ? (DrillingOptions.DrillingRebarKind?)null : (DrillingOptions.DrillingRebarKind)row.Slot;

        }

    }
}
