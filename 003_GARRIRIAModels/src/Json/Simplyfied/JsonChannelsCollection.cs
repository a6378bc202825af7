/*
 * Record wrapping the list of simplified channels, the top of the simplified structure of
 * channels, their blocks and their parameters. ToString yields "JsonChannelsCollection { Channels
 * = ... }", where the list prints its type name rather than each channel.
 */
using GARRIRIA.Models.Json.Simplyfied;
using System.Text;

namespace GARRIRIA.Models.Json.Simplyfied
{
    public partial record JsonChannelsCollection
    {
        /// <summary>
        /// Starts empty, so a new collection has no channels rather than a null list.
        /// </summary>
        private List<JsonChannelModel> channels = [];

        public List<JsonChannelModel> Channels { get => channels; set => channels = value; }
    }

    partial record JsonChannelsCollection
    {
        #region /* Ctor */
        public JsonChannelsCollection()
        {
        }
        #endregion
    }

    partial record JsonChannelsCollection
    {
        #region /* String representation */
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.Append(nameof(JsonChannelsCollection));
            builder.Append(" { ");

            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');

            return builder.ToString();
        }

        protected virtual bool PrintMembers(StringBuilder builder)
        {
            builder.Append(nameof(Channels));
            builder.Append(" = ");
            builder.Append(Channels);
            return true;
        } 
        #endregion
    }
}
