/*
 * Wraps one name with an on-demand check: checkValidation throws an Exception with a user message
 * if the name is null, empty or longer than 16 characters.
 */
using System;

namespace SelleRio.Data

{
    [Serializable]
    public class ProductType
    {
        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public ProductType() { }
        public ProductType(string name)
        {
            _name = name;
        }

        public void checkValidation()
        {
            if (_name == null || _name.Length == 0)
            {
                throw new Exception("Наименование типа товара не должно быть пустым");
            }

            // Sixteen characters pass and seventeen throw; a name of only spaces counts as
            // non-empty.
            if (_name.Length > 16)
            {
                throw new Exception("Наименование не должно превышать длины в 16 символов");
            }
        }
    }
}
