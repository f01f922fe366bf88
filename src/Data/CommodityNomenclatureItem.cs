/*
 * Holds a code and its definition text; checkValidation tests only the code and throws an
 * Exception with a user message at the first rule it fails, so callers must call it themselves
 * before use.
 */
using System;
using System.Text.RegularExpressions;

namespace SelleRio.Data
{
    [Serializable]
    public class CommodityNomenclatureItem
    {
        #region variables

        private string _code;
        #endregion

        #region fields
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        public string definition { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Rules run in order: not empty, digits only, at most 8 characters; "12a" fails the
        /// second, "123456789" fails the third, "0101" passes.
        /// </summary>
        public void checkValidation()
        {
            if (Code == null || Code.Length == 0)
            {
                throw new Exception("Код ТН ВЭД не должен быть пустым");
            }
            Regex reNumber = new Regex(@"^\d+$");
            if (!reNumber.IsMatch(Code))
            {
                throw new Exception("Код ТН ВЭД должен состоять только из цифр");
            }
            if (Code.Length > 8)
            {
                throw new Exception("Код ТН ВЭД может состоять максимум из 8 цифр");
            }
        }

        #endregion
    }
}
