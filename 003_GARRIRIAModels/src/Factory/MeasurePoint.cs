/*
 * Holds one measure point: an id, an actual and a target parameter, and a percentage. The Percent
 * setter raises PropertyChanged only when the value really differs, so assigning the same percent
 * again notifies no listener.
 */
using System.ComponentModel;

namespace GARRIRIA.Models.Factory
{
    public record MeasurePoint : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private uint _percent = 0;
        public uint Id { get; set; }
        public ParameterModel ActualValue { get; set; }
        public ParameterModel TargetValue { get; set; }
        public uint Percent
        {
            get => _percent;
            set
            {
                if (value != _percent)
                {
                    _percent = value;
                    OnPropertyChanged(nameof(Percent));
                }
            }
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
