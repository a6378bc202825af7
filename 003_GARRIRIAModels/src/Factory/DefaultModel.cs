/*
 * Observable holder of one default: its Primary or Dependent type, its signal type, minimum and
 * maximum bounds, and a Value. Every setter goes through SetProperty, which notifies listeners
 * only when the new value differs from the stored one.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class DefaultModel: ObservableObject
    {
        #region E N U M S

        public enum Types
        {
            Primary,
            Dependent
        }

        #endregion

        #region P R O P E R T I E S

        private DefaultModel.Types _type;
        private InterfaceModel.SignalTypes _signalType;
        private double _minimal;
        private double _maximal;

        public Types Type
        {
            get { return _type; }
            set { SetProperty(ref _type, value); }
        }


        public InterfaceModel.SignalTypes SignalType
        {
            get { return _signalType; }
            set { SetProperty(ref _signalType, value); }
        }

        public double Minimal
        {
            get { return _minimal; }
            set { SetProperty(ref _minimal, value); }
        }

        public double Maximal
        {
            get { return _maximal; }
            set { SetProperty(ref _maximal, value); }
        }

        /// <summary>
        /// Starts as a new Value, so the property is non-null until a caller sets it.
        /// </summary>
        private Value _value = new();
        public Value Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }

        #endregion
    }
}
