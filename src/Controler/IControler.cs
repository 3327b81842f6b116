/*
 * Contract that takes a column name and a way string and returns rows of string cells.
 */
namespace Controler {
    public interface IControler {
        string[][] SortedColumnDisplay(string columnName, string way);
    }
}
