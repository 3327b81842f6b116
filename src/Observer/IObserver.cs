/*
 * Observer contract whose RefleshList receives an IObservable, pairing with IObservable's
 * RecordObserver and NotifyObserver.
 */
namespace Observer {
    public interface IObserver {
        void RefleshList(IObservable navigatorObject);
        string Title { get; }
        string[] GetData(string way);
        bool ControlPropertyValue(string key, string colname, string nameToCheck);
    }
}
