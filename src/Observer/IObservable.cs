/*
 * Observable contract: observers register through RecordObserver and are alerted through
 * NotifyObserver, while implementers also expose a title, two-dimensional string data and value
 * lookups keyed by key and column name.
 */
using Properties;

namespace Observer {
    public interface IObservable {
        void RecordObserver(IObserver iobserver);
        void NotifyObserver();
        void AddCoordinate(string line, string column, string coordinate);
        string Title { get; }
        string[,] GetData(string way);
        string Getvalue(string key, string colname);
        bool ControlPropertyValue(string key, string colname, string nameToCheck);
        ConstantsStorageObservable PropConstantsStorageObservable { get; }
    }
}
