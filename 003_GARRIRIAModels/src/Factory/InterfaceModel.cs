/*
 * Describes one input or output interface of a device, with an Id formed from a base index plus
 * its own index, and flags for signal direction and type. The nested FrequencyPickerItems builds a
 * list of selectable frequencies. Each is derived from a controller frequency by even divisors and
 * rounded to steps, with optional limits on the stored Id.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class InterfaceModel(uint index, uint baseIndex, InterfaceModel.SignalFlowDirections signalFlow, InterfaceModel.SignalTypes signalType, string nameResourceId, string nameIndexAddition) : ObservableObject
    {
        /// <summary>
        /// Example: index 2 on the Digital base 101 gives Id 103.
        /// </summary>
        public uint Id { get; init; } = baseIndex + index;
        public uint BaseIndex { get; init; } = baseIndex;
        public SignalTypes SignalType { get; init; } = signalType;
        public SignalFlowDirections SignalFlow { get; init; } = signalFlow;
        public bool Active { get; set; } = false;
        public string NameResourceId { get; init; } = nameResourceId;
        public string NameIndexAddition { get; set; } = nameIndexAddition;

        [Flags]
        public enum Applicabilities
        {
            Once = 0,
            Multiple = 1
        }

        /// <summary>
        /// Starting ids for each kind of interface, added to an index to form Id.
        /// </summary>
        public struct BaseIndexes
        {
            public const uint Analog = 1u;
            public const uint Digital = 101u;
            public const uint UserSignal = 401u;
            public const uint Solenoid = 501u;
        }

        [Flags]
        public enum SignalFlowDirections : byte
        {
            Undefined = 0,
            Input = 1,
            Output = 2,
            Both = Input | Output
        }

        /// <summary>
        /// Flag values, so one interface can carry several signal types at once.
        /// </summary>
        [Flags]
        public enum SignalTypes : ushort
        {
            Undefined = 0,
            Voltage = 1,
            Current = 2,
            Digital = 4,
            Fieldbus = 8,
            Sensor = 16,
            UserSignal = 32,
            Solenoid = 64
        }

        public class FrequencyPickerItems : ObservableCollection<FrequencyPickerItems.Item>, IDisposable
        {
            #region Privates

            private bool _disposed;

            #endregion

            #region Constructors

            public FrequencyPickerItems() : base() { }

            public FrequencyPickerItems(IEnumerable<Item> items) : base(items) { }

            public FrequencyPickerItems(List<Item> items) : base(items) { }

            #endregion

            #region Destructor

            /// <summary>
            /// The finalizer path only marks the list disposed; clearing happens on an explicit
            /// Dispose.
            /// </summary>
            ~FrequencyPickerItems()
            {
                Dispose(false);
            }

            #endregion

            #region Functions

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (_disposed)
                {
                    return;
                }

                if (disposing)
                {
                    Clear();
                }

                _disposed = true;
            }

            public bool TryGet(uint id, [NotNullWhen(true)] out Item? item)
            {
                item = this.FirstOrDefault(x => x.Id == id);
                return item != null;
            }

            /// <summary>
            /// Clamps the request to 40..165 and takes an even divisor of the controller frequency
            /// near it, moving to the next even divisor when that lands closer. The result is then
            /// rounded to an even number below 20, or to the nearest multiple of 5 otherwise.
            /// Example with 63 and 10000: divisor 158 gives 63 and divisor 160 gives 62, so 158
            /// stays and 63 rounds to 65.
            /// </summary>
            private static uint RoundFrequency(uint frequency, uint currentControllerFrequency)
            {
                if (frequency < 40u)
                {
                    frequency = 40u;
                }
                else if (frequency > 165u)
                {
                    frequency = 165u;
                }

                uint controllerFrequency = currentControllerFrequency / frequency;

                if (controllerFrequency % 2 != 0)
                {
                    controllerFrequency -= 1u;
                }

                uint currentDelta = (uint)Math.Abs((long)frequency - currentControllerFrequency / controllerFrequency);
                uint nextDelta = (uint)Math.Abs((long)frequency - (currentControllerFrequency / (controllerFrequency + 2u)));

                if (nextDelta < currentDelta)
                {
                    controllerFrequency += 2;
                }

                uint value = currentControllerFrequency / controllerFrequency;

                if (value < 20)
                {
                    // Rounds up to an even number, so 13 becomes 14.
                    value = ((value + 1) / 2) * 2;
                }
                else
                {
                    value = ((value + 2) / 5) * 5;
                }

                return value;
            }

            /// <summary>
            /// Replaces the items with candidates for i = 1, 2, ...: frequency divided by 2i, then
            /// by 1000, then rounded. A result equal to the previous one is skipped, as is a first
            /// result of 0. The limits apply to Id = value * factor, are inclusive, and take effect
            /// only when both are non-zero.
            /// </summary>
            public void Populate(uint frequency, int factor, uint lowerLimit = 0u, uint upperLimit = 0u)
            {
                Clear();

                uint c = 0u;

                for (uint i = 1u; i < frequency / 2u; i++)
                {
                    // Example with frequency 200000: i = 1 gives 100000 / 1000 = 100, which rounds
                    // to 100, and i = 2 gives 50.
                    uint b = RoundFrequency((uint)(1.0 / (1.0 / frequency * 2 * i)) / 1000u, frequency);

                    if (c != b)
                    {
                        c = b;
                        Item item = new()
                        {
                            Label = b.ToString(),
                            Id = (uint)(b * factor)
                        };

                        if (lowerLimit > 0u && upperLimit > 0u)
                        {
                            if (item.Id >= lowerLimit && item.Id <= upperLimit)
                            {
                                Add(item);
                            }
                        }
                        else
                        {
                            Add(item);
                        }
                    }
                }
            }
            #endregion

            public record Item
            {
                /// <summary>
                /// ToString returns Label, so a picker shows the label while Id carries the scaled
                /// value.
                /// </summary>
                public string Label { get; set; } = string.Empty;
                public uint Id { get; set; } = 0u;

                public override string ToString()
                {
                    return Label;
                }
            }
        }
    }
}
