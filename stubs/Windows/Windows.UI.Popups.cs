// Stand-in for the Windows Runtime (Windows.UI.Popups): a message dialog that logs what it was asked and answers with its default command.
using System;
using System.Collections.Generic;
using Windows.Foundation;

namespace Windows.UI.Popups
{
	public partial interface IUICommand
	{
		string Label { get; }
	}

	public sealed partial class UICommand : IUICommand
	{
		public UICommand(string label)
		{
			Label = label;
		}

		public string Label { get; set; }
	}

	public sealed partial class MessageDialog
	{
		private readonly List<IUICommand> commands = new List<IUICommand>();

		public MessageDialog(string content, string title)
		{
			Content = content;
			Title = title;
		}

		public string Content { get; set; }
		public string Title { get; set; }
		public uint DefaultCommandIndex { get; set; }

		public IList<IUICommand> Commands
		{
			get { return commands; }
		}

		/// <summary>
		/// Unless a test chose (ChooseNext), no one is there to choose, so the answer is the default command (the first when the index is
		/// out of range), or null when the dialog has no commands.
		/// </summary>
		public IAsyncOperation<IUICommand> ShowAsync()
		{
			return TaskAsyncOperation<IUICommand>.Run(() =>
			{
				IUICommand chosen = Chosen(commands);
				if (chosen == null && commands.Count > 0)
				{
					chosen = DefaultCommandIndex < commands.Count ? commands[(int)DefaultCommandIndex] : commands[0];
				}
				var labels = new List<string>();
				foreach (IUICommand command in commands)
				{
					labels.Add(command.Label);
				}
				Console.WriteLine("MessageDialog \"" + Title + "\": " + Content + " [" + string.Join(", ", labels) + "] -> " + (chosen == null ? "(closed)" : chosen.Label));
				return chosen;
			});
		}
	}
}
