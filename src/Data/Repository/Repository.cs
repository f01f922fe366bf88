/*
 * Contract for loading and saving a complete list of items of type T.
 */
using System.Collections.Generic;

namespace SelleRio.Data.Repository
{
    interface Repository<T>
    {
        List<T> getItems();
        void saveItems(List<T> items);
    }
}
