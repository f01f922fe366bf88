/*
 * Wraps one marking code line, which must start with "01", and cuts fixed-position slices out of
 * it: characters 0–14, 0–15, 3–14, and everything from 16 on. Data21 runs from index 16 up to the
 * first character 29, or to the end when there is none.
 */
using System;

namespace SelleRio
{
    public class DataForDataMatrix
    {
        public string Data01 { get => AllCode.Substring(0, 15); }
        public string Data21
        {
            get
            {
                return indexFirstGS < 0 ? AllCode.Substring(16) : AllCode.Substring(16, indexFirstGS - 16);
            }
        }

        public string Data01CS { get => AllCode.Substring(0, 16); }
        public string DataOther { get => AllCode.Substring(16); }
        public string DataEAN13 { get => AllCode.Substring(3, 12); }
        public string AllCode { get; set; }
        public int number { get; private set; }

        int indexFirstGS;
        public DataForDataMatrix(string code, int number)
        {
            // A string shorter than two characters throws IndexOutOfRangeException here instead.
            if (code[0] != '0' || code[1] != '1') throw new Exception("Ошибка с формированием данных ожидается 01 в начале");
            this.number = number;
            indexFirstGS = code.IndexOf(Convert.ToChar(29));
            AllCode = code;
        }
    }
}
