/*
 * A logic condition: an address with comparison, behaviour, tag and value settings, plus a trigger
 * source that is excluded from JSON.
 */
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory
{
    public class LogicModel : AddressModel
    {
        #region Privates

        [JsonIgnore]
        private bool _disposed = false;

        #endregion

        #region Properties

        /// <summary>
        /// Reference to the value that drives this logic; LogicsCollection.TryGet casts it to the
        /// requested type.
        /// </summary>
        [JsonIgnore]
        public ValueModelBase? TriggerSource { get; set; } = null;

        public bool AddressIsVirtual { get; set; } = false;
        public LogicComparisons Comparison { get; set; }

        public LogicBehaviors Behave { get; set; }

        public LogicTags Tag { get; set; }

        public Value Value { get; set; } = string.Empty;

        #endregion

        #region Functions

        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first, even when this instance was already disposed; only the
            // trigger reference is released here.
            base.Dispose(disposing);

            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                TriggerSource = null;
            }

            _disposed = true;
        }

        protected override LogicModel Create()
        {
            return new();
        }

        public override LogicModel Clone()
        {
            var logics = (LogicModel)base.Clone();
            logics.Comparison = Comparison;
            logics.Value = Value;
            logics.AddressIsVirtual = AddressIsVirtual;
            logics.Tag = Tag;
            return logics;
        }
        #endregion
    }
}
