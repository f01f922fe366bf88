/*
 * Builds a document in CSV or XML text from a batch of labels: each item's AllCode is cut at its
 * first group separator (0x1D), and that leading part becomes one row or product element after a
 * fixed header carrying the given inn.
 */
using System;
using System.Xml.Serialization;

namespace SelleRio
{
    public class VvodInOborot
    {
        public static string generateCSV(DataForDataMatrix[] arrayDataForDataMatrix,string inn)
        {
            string separate = Environment.NewLine;
            // The header names eight columns; each product row fills only the first, hence the
            // seven trailing commas.
            string out_s = "ИНН участника оборота,Версия" + separate + inn + ",2" + separate + "Параметры товаров" + separate + "КИ,КИТУ,Страна производства,Дата регистрации ДТ,Регистрационный номер ДТ,Вид документа подтверждающего соответствие,Номер документа подтверждающего соответствие,Дата документа подтверждающего соответствие";
            foreach (DataForDataMatrix item in arrayDataForDataMatrix){
                int pos = item.AllCode.IndexOf((char)0x1D);
                string ki = pos < 0 ? item.AllCode : item.AllCode.Substring(0,pos);

                // If ki holds any of these characters the field is wrapped in quotes with inner
                // quotes doubled, so ab"c becomes "ab""c".
                string charactersCSV = "\"'<>&,";
                bool needsQuotes = false;
                foreach (char character in charactersCSV)
                {
                    if (ki.Contains(character.ToString()))
                    {
                        needsQuotes = true;
                        break;
                    }
                }
                if (needsQuotes)
                {
                    ki = ki.Replace("\"", "\"\"");
                    ki = "\""+ki + "\"";
                }
                out_s += separate+ki + ",,,,,,,";
            }
            return out_s;
        }

        internal static string generateXML(DataForDataMatrix[] arrayDataForDataMatrix,string inn)
        {
            string separate = Environment.NewLine;
            // inn is inserted verbatim, while each ki goes into a CDATA section so its characters
            // need no entity encoding.
            string out_s = "<vvod_ostatky action_id=\"5.4\" version=\"2\">"+ separate + String.Format("\t<trade_participant_inn>{0}</trade_participant_inn>", inn) + separate + "\t<products_list>" + separate;
            foreach (DataForDataMatrix item in arrayDataForDataMatrix)
            {
                int pos = item.AllCode.IndexOf((char)0x1D);
                string ki = pos < 0 ? item.AllCode : item.AllCode.Substring(0, pos);
                out_s += "\t\t<product>" + separate + String.Format("\t\t\t<ki><![CDATA[{0}]]></ki>", ki) + separate + "\t\t</product>" + separate;
            }
            out_s += "\t</products_list>";

            out_s += "</vvod_ostatky>";
            return out_s;
        }
    }
}
