/*
 * Builds and holds an observable list of measure points for one device, each point with its own
 * actual and target parameters addressed to that device. Create places the points between 20 and
 * 80 percent with consecutive ids starting at 1. Dispose(bool) runs its clean-up at most once and
 * disposes both parameters of every point when called with true.
 */
using GARRIRIA.Extensions;
using System.Collections.ObjectModel;

namespace GARRIRIA.Models.Factory
{
    public class MeasurePointsCollection : ObservableCollection<MeasurePoint>, IDisposable
    {
        // Flag: Has Dispose already been called?
        bool _disposed;

        public MeasurePointsCollection()
        {
        }

        ~MeasurePointsCollection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
        }

        // The bulk of the clean-up code is implemented in Dispose(bool)
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                this.ForEach(x =>
                {
                    x.TargetValue?.Dispose();
                    x.ActualValue?.Dispose();
                });
            }

            _disposed = true;
        }

        public static MeasurePointsCollection Create(uint initialMeasurePoints, DeviceModel device)
        {
            MeasurePoint currentEntity;
            MeasurePointsCollection result = new MeasurePointsCollection();

            currentEntity = new MeasurePoint() { Id = 1, Percent = 20, ActualValue = new ParameterModel(new AddressModel() { Device = device }), TargetValue = new ParameterModel(new AddressModel() { Device = device }) };
            result.Add(currentEntity);

            // With 0, 1 or 2 requested, only the 20 and 80 percent points are created, so the
            // result always holds at least two entries.
            if (initialMeasurePoints > 2)
            {
                // Inner points step up from 20 by an integer-divided share of 60: 5 points give
                // delta 15 and 20, 35, 50, 65, 80, while 8 points give delta 8 and 20 through 68,
                // leaving a final gap of 12 to 80.
                uint delta = 60 / (initialMeasurePoints - 1);

                for (uint i = 0; i < (initialMeasurePoints - 2); i++)
                {
                    // Each id is the current count plus one, and each percent builds on the point
                    // added just before.
                    currentEntity = new MeasurePoint() { Id = (uint)result.Count() + 1, Percent = result.LastOrDefault().Percent + delta, ActualValue = new ParameterModel(new AddressModel() { Device = device }), TargetValue = new ParameterModel(new AddressModel() { Device = device }) };
                    result.Add(currentEntity);
                }
            }

            currentEntity = new MeasurePoint() { Id = (uint)result.Count() + 1, Percent = 80, ActualValue = new ParameterModel(new AddressModel() { Device = device }), TargetValue = new ParameterModel(new AddressModel() { Device = device }) };
            result.Add(currentEntity);

            return result;
        }
    }
}
