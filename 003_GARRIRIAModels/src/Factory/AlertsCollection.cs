/*
 * Builds a sorted map of alert definitions from JSON entries. Each key combines a caller-supplied
 * hash with the alert's own hash. AlertsModel is a mutable value type holding a bit position, a
 * name resource id and a severity that defaults to Warning.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Json;
using System.Collections.Generic;

namespace GARRIRIA.Models.Factory
{
    public class AlertsCollection : SortedDictionary<int, AlertsModel>
    {
        public enum Severities
        {
            Warning,
            Error
        }

        public AlertsCollection() : base() { }

        public AlertsCollection(IDictionary<int, AlertsModel> collection) 
            : base(collection) { }

        public AlertsCollection(IDictionary<int, AlertsModel> collection, IComparer<int>? comparer) 
            : base(collection, comparer) { }

        /// <summary>
        /// Each JSON entry becomes an AlertsModel whose BitPosition is the entry's Id.
        /// HashCode.Combine is seeded per process, so keys differ between runs and should not be
        /// stored. Two alerts with equal fields give the same key, and SortedDictionary.Add then
        /// throws ArgumentException.
        /// </summary>
        public static AlertsCollection Create(int hashCode, List<JsonAlertsModel> alerts)
        {
            AlertsCollection result = new AlertsCollection();

            alerts.ForEach(a =>
            {
                AlertsModel alert = new AlertsModel()
                {
                    BitPosition = a.Id,
                    NameResourceId = a.NameResourceId,
                    Severity = a.Severity
                };

                int key = System.HashCode.Combine(hashCode, alert.GetHashCode());
                result.Add(key, alert);
            });
            return result;
        }
    }

    public struct AlertsModel
    {
        private uint _bitPosition = 0;
        private string _nameResourceId = string.Empty;
        private AlertsCollection.Severities _severity = AlertsCollection.Severities.Warning;

        public AlertsModel() { }

        public uint BitPosition
        {
            readonly get => _bitPosition;
            set => _bitPosition = value;
        }

        public string NameResourceId
        {
            readonly get => _nameResourceId;
            set => _nameResourceId = value;
        }

        public AlertsCollection.Severities Severity
        {
            readonly get => _severity;
            set => _severity = value;
        }
    }
}
