/*
 * Shared values for the rest of the program: an enum with three members and a static class of
 * string and int constants, none of which run any code.
 */
namespace WhatsRobo
{
    /// <summary>
    /// No member has an explicit value, so Recipient, Bot and Human are 0, 1 and 2 in declaration
    /// order; reordering them changes any stored or compared number.
    /// </summary>
    enum CResponsible
    {
        Recipient,
        Bot,
        Human
    }

    /// <summary>
    /// These are const, so each value is copied into referencing code at compile time and any
    /// assembly using them must be rebuilt after a change.
    /// </summary>
    public static class ConstantsAndDefault
    {
        public const string WhatsAppReady = "_3WByx";
        public const string MsgPending =  "OUeyt";
        public const string SearchRecipient = "jN-F5";
        public const string InputText = "x1odjw0f";
        public const string GetAllRecipientChat = "Tkt2p";
        public const string ErrorMessageClassFound = "paav9g0k";
        public const string ErrorMessageOkBtn = "gjuq5ydh";
        public const string TryConnectCelPhone = "_2Qffr";
        public const string WhatsAppOpenInOtherPlace = "_3lLzD";

        public const string ContactElement = "_3m_Xw";
        public const string lastMessageSend = "_11JPr";
        public const string PainelDadosContato = "_23P3O";


        public const string MensagemJaEnviada = "Mensagem Ja Enviada";
        public const string NumeroInvalido = "O número de telefone compartilhado";
        public const string NaoFoiPossivelConfirmarContato = "Não foi possível confirmar dados do contato";

        public const int debugerPort = 15680;
    }
}
