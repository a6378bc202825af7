/*
 * A list of logic conditions that can be folded into one boolean and searched by tag for a trigger
 * source.
 */
using GARRIRIA.Models.Factory.Base;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class LogicsCollection() : List<LogicModel>()
    {
        public LogicsCollection(List<LogicModel> collection) : this()
        {
            AddRange(collection);
        }

        public LogicsCollection(int capacity) : this()
        {
            Capacity = capacity;
        }

        /// <summary>
        /// AND starts true and OR starts false, so an empty list gives true for AND and false for
        /// OR. Every logic is still evaluated after the result is settled. Example: results true
        /// and false give false under AND and true under OR.
        /// </summary>
        public bool IsCombinedResult(ActionOptions options)
        {
            bool aggregationOr = options.HasFlag(ActionOptions.OrAggregation);
            bool combinedResult = !aggregationOr;

            foreach (LogicModel logic in this)
            {
                bool currentResult = ActionsControllerBase.DoComparison(logic);

                if (aggregationOr)
                {
                    combinedResult |= currentResult;
                }
                else
                {
                    combinedResult &= currentResult;
                }
            }

            return combinedResult;
        }

        /// <summary>
        /// Only the first logic with the tag is checked; a null trigger source there returns false,
        /// and a source of another type throws InvalidCastException.
        /// </summary>
        public bool TryGet<TValue>(LogicTags tag, [NotNullWhen(true)] out TValue? triggerSource) where TValue : ValueModelBase
        {
            LogicModel? logic = this.FirstOrDefault(x => x.Tag == tag);
            if (logic != null && logic.TriggerSource != null)
            {
                triggerSource = (TValue)logic.TriggerSource;
                return true;
            }

            triggerSource = null;
            return false;
        }
    }
}
