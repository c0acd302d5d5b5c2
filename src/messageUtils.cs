/*
 * Fills placeholders written as {{description}} in a message with values from a field list.
 * compileMessage finds the first "{{"; replaceFieldToValue uses getEndOfNextField to find the
 * closing "}}", turns the text between them into a field name and then a value through fieldUtils,
 * and splices that value in. Each method shows exceptions through rzDialogs.msgE and returns a
 * fallback.
 */
using System.Collections.Generic;
using WhatsRobo.utils;
using rzUtils;

namespace WhatsRobo
{

    public static class messageUtils
    {
        private static int getEndOfNextField(string pMessage)
        //com base em pMessage retorna a posição do "}" final da próxima variável, se não tiver retorna -1
        {
            try
            {


                //Sai se não tiver tamanho para ter um campo
                if (pMessage.Length < 2) { return -1; }


                // The loop checks pairs that start before the last two characters, and the line
                // after it checks the last pair. A "{{" found before any "}}" gives -1.
                for (int i = 0; i < pMessage.Length - 2; i++)
                {
                    if (pMessage.Substring(i, 2) == "{{") return -1;
                    if (pMessage.Substring(i, 2) == "}}") return i;
                }

                //Último?.
                if (pMessage.Substring(pMessage.Length - 2, 2) == "}}") return pMessage.Length - 2;

                return -1;

            }
            catch (System.Exception ex)
            {
                rzDialogs.msgE("Erro em getEndOfNextField mensagem recebida " + pMessage + "/n" + ex.Message);
                return -1;
            }
        }

        private static string replaceFieldToValue(string pMessage, int pPosField, List<fieldUtils.FieldClass> pFieldListClass)
        {
            try
            {

                string ret = "";



                // For "Oi {{Nome}}!" with pPosField 3, subString is "Nome}}!", posFim is 4 and ret
                // is "Nome". The text after "}}" is "!", so the result is "Oi " + value + "!".
                string subString = pMessage.Substring(pPosField + 2, pMessage.Length - pPosField - 2);

                int posFim = getEndOfNextField(subString);


                if (posFim >= 0)
                {
                    ret = subString.Substring(0, posFim);
                    string field = fieldUtils.getFieldNameByDescription(ret);
                    string value = fieldUtils.getFieldValue(pFieldListClass, field);

                    string newMessage = pMessage.Substring(0, pPosField) + value + subString.Substring(ret.Length + 2, subString.Length - ret.Length - 2);


                    return newMessage;

                }
                else
                {
                    // Here posFim is -1, so the kept tail starts at pPosField + 1. "Oi {{Nome"
                    // becomes "Oi !!ERRO!!{Nome".
                    return pMessage.Substring(0, pPosField) + "!!ERRO!!" + pMessage.Substring(posFim + pPosField + 2, pMessage.Length - posFim - 2 - pPosField);
                }
            }
            catch (System.Exception ex)
            {
                rzDialogs.msgE("Erro em replaceFieldToValue mensagem recebida " + pMessage + "/n" + ex.Message);
                return pMessage;


            }
        }

        public static string compileMessage(string pSourceMessage, bool pShowError, List<fieldUtils.FieldClass> pFieldListClass)
        {
            try
            {

                // IndexOf searches from the start of the rewritten message each time, so each pass
                // replaces the first field still left. i only limits the number of passes.
                int i = 0; while (i < pSourceMessage.Length)

                {
                    int pPosField = pSourceMessage.IndexOf("{{");

                    if (pPosField >= 0)
                    {
                        pSourceMessage = replaceFieldToValue(pSourceMessage, pPosField, pFieldListClass);
                        i = pPosField + 2;
                    }

                    i++;
                }


                return pSourceMessage;


            }
            catch (System.Exception ex)
            {
                rzDialogs.msgE("Erro compilando mensagem " + pSourceMessage + "/n" + ex.Message);
                // On an exception an empty string is returned, not the partly compiled message.
                return "";
            }
        }

    }
}
