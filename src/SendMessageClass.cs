/*
 * Holds the data for one message (number, text, attachment and code) together with its send, error
 * and already-sent flags.
 */
namespace WhatsRobo
{
    internal class SendMessageClass
    {
        public string Celular { get; set; }
        public string Message { get; set; }
        public string Anexo { get; set; }
        public bool Send { get; set; }
        public string LogErro { get; set; }

        public int CodMessage { get; set; }
        public bool Error { get; set; }

        public bool JaEnviada { get; set; }
    }
}
