/*
 * Feeds a list of ChatMessage objects to an Android list as recycled ChatCell views, and marks the
 * first message of each calendar day so its cell shows a day header. The day map is built from the
 * constructor's list and updated through SetMessages or ProcessNewsMessages. displayingCell
 * records which cell currently shows which message, so ConfirmeMessage can update a visible cell
 * in place. Reply, delete and reply-tap events from the cells are raised again as the adapter's
 * own events.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters
{
    public class ChatAdapter : BaseAdapter
    {
        private Context context;
        private List<ChatMessage> values;
        /// <summary>
        /// Maps each calendar date to the earliest message seen for that date, and IsFirstOfDay
        /// compares against it with ==.
        /// </summary>
        private Dictionary<DateTime, ChatMessage> firstOfDay;
        /// <summary>
        /// Maps each message to the cell now showing it; when a recycled cell is bound again its
        /// entry moves, so messages scrolled off screen drop out.
        /// </summary>
        private Dictionary<ChatMessage, ChatCell> displayingCell;
        public event EventHandler<ChatCell> WillShowView;
        public event EventHandler<ChatCell> DidCreateCell;
        public event EventHandler<ChatMessage> ReplyTo;
        public event EventHandler<ChatMessage> onDelete;
        public event EventHandler<ChatMessageReply> onReplyChoosed;

        public List<ChatMessage> Values
        {
            get { return values; }
            // Replaces the list without rebuilding firstOfDay and without calling
            // NotifyDataSetChanged.
            set
            {
                values = value;
            }
        }

        public bool IsReadOnly { get; set; }

        public ChatAdapter(Context context, List<ChatMessage> values)
        {
            this.values = values;
            this.context = context;
            this.firstOfDay = new Dictionary<DateTime, ChatMessage>();
            this.displayingCell = new Dictionary<ChatMessage, ChatCell>();
            ProcessFirstOfDay(values);
        }

        public override int Count => values?.Count ?? 0;

        public override Java.Lang.Object GetItem(int position)
        {
            // BaseAdapter returns a Java.Lang.Object, so the message is wrapped in CustomValue.
            return new CustomValue
            {
                Value = values[position]
            };
        }

        /// <summary>
        /// One-shot: the next GetView that binds this message makes its cell blink, then resets it
        /// to null.
        /// </summary>
        public ChatMessage BlinkMessage { get; set; }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ChatCell cell = convertView as ChatCell;
            // Handlers and IsReadOnly are set only when a cell is created, so a recycled cell
            // keeps a single subscription, and a later IsReadOnly change reaches only cells
            // created after it.
            if (cell == null)
            {
                cell = new ChatCell(context);
                cell.onReply += Item_OnReply;
                cell.onDelete += Item_OnDelete;
                cell.ReplyTapped += Item_ReplyTapped;
                cell.IsReadOnly = IsReadOnly;
                DidCreateCell?.Invoke(this, cell);
            }
            cell.Id = values[position].IdMessage;

            // A recycled cell still maps to its previous message; removing that entry keeps
            // ConfirmeMessage from reaching a cell that now shows another message.
            if (cell.Value != null && displayingCell.ContainsKey(cell.Value))
            {
                displayingCell.Remove(cell.Value);
            }

            cell.Value = values[position];
            cell.ShowDay = IsFirstOfDay(cell.Value);
            // Raised after Value and ShowDay are set, so listeners see the bound state.
            WillShowView?.Invoke(this, cell);
            displayingCell[cell.Value] = cell;
            if (cell.Value == BlinkMessage)
            {
                cell.Blink();
                BlinkMessage = null;
            }

            return cell;
        }

        private void Item_ReplyTapped(object sender, ChatMessageReply e)
        {
            onReplyChoosed?.Invoke(this, e);
        }

        private void Item_OnDelete(object sender, ChatMessage e)
        {
            onDelete?.Invoke(this, e);
        }

        private void Item_OnReply(object sender, ChatMessage e)
        {
            ReplyTo?.Invoke(this, e);
        }

        public void ConfirmeMessage(ChatMessage message)
        {
            // Messages with no visible cell are skipped.
            if(displayingCell.ContainsKey(message))
            {
                displayingCell[message].MessageConfirmed();
            }
        }


        public void SetMessages(ChatMessage[] messages)
        {
            // Rebuilds only the day map from the array; values is not replaced, so the list
            // already shown must match these messages.
            firstOfDay.Clear();
            ProcessFirstOfDay(messages);
            NotifyDataSetChanged();
        }

        public void ProcessNewsMessages(ChatMessage[] messages)
        {
            // Merges into the existing map, so an earlier message for a known date takes over that
            // date's header.
            ProcessFirstOfDay(messages);
            NotifyDataSetChanged();
        }

        bool IsFirstOfDay(ChatMessage message)
        {
            DateTime date = message.MessageDate.Date;
            // Example: with messages at 09:00 and 08:30 on one date, only the 08:30 message
            // returns true.
            return firstOfDay.ContainsKey(date) && firstOfDay[date] == message;
        }

        void ProcessFirstOfDay(IEnumerable<ChatMessage> messages)
        {
            // A null sequence leaves the map unchanged.
            if (messages == null) return;

            foreach (var message in messages)
            {
                DateTime date = message.MessageDate.Date;
                if (firstOfDay.ContainsKey(date))
                {
                    // Strict comparison: when two messages share a timestamp, the one seen first
                    // keeps the header.
                    if (message.MessageDate < firstOfDay[date].MessageDate)
                    {
                        firstOfDay[date] = message;
                    }
                }
                else
                {
                    firstOfDay[date] = message;
                }
            }
        }

        public class CustomValue : Java.Lang.Object
        {
            public ChatMessage Value { get; set; }
        }
    }
}
