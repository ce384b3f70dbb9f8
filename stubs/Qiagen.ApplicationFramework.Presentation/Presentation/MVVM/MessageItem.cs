// Stand-in for the framework's message list items (Qiagen.ApplicationFramework.Presentation.MVVM).
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    /// <summary>A message shown in a view's message list.</summary>
    public class MessageItem
    {
        public MessageItem(MessageWrapper message)
        {
            Message = message;
        }

        public MessageWrapper Message { get; }

        /// <summary>The text, led by the message's number where it has one.</summary>
        public string MessageWithId
        {
            get
            {
                var keyed = Message as QiagenMessage;
                return keyed == null ? Message.Text : keyed.Key.Id + " " + Message.Text;
            }
        }
    }

    /// <summary>A message that informs and asks nothing.</summary>
    public class InfoMessageItem : MessageItem
    {
        public InfoMessageItem(MessageWrapper message)
            : base(message)
        {
        }
    }
}
