/*
 * Holds fixed user-facing texts for a feedback form: a header ending in CRLF so items can follow
 * on new lines, input errors, a send failure and thanks.
 */
namespace Extrator
{
    public static class Message
    {
        public const string ErrorHeader = "Please correct the following:\r\n";
        public const string InvalidEmailAddress = "Please enter a valid email address.";
        public const string EmailMessageEmpty = "Please enter a message.";
        public const string FailToSendMail = "Sorry, your message could not be sent. Please try again later.";
        public const string ThankYou = "Thank you for your feedback.";
    }
}
