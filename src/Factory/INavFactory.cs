/*
 * Contracts for a builder fed an array of observers and a source of line and column strings.
 */
using Observer;

namespace Factory {
    public interface INavFactory {
        void NavFactoryCreation(NavObserver[] observer);
    }

    public interface INavSubFactory {
        string[] GetLineInfo();

        string[] GetColumnsInfo();
    }
}
