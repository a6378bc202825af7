using CommunityToolkit.Mvvm.ComponentModel;
using System.Linq;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// Represents the tracking block element.
    /// </summary>
    /// <remarks>
    /// This class supports two-way data binding by implementing the <see cref="System.ComponentModel.INotifyPropertyChanged"/> interface through inheritance from <see cref="ObservableObject"/>.
    /// </remarks>
    public class TrackModel : ObservableObject
    {
        /// <summary>
        /// Both fields raise PropertyChanged through SetProperty only when the assigned value
        /// differs from the current one.
        /// </summary>
        private uint _id;
        private uint _value;

        /// <summary>
        /// Gets or sets the tracking block identifier.
        /// </summary>
        public uint Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }

        /// <summary>
        /// Gets or sets the tracking block value.
        /// </summary>
        public uint Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }
    }
}
