// Stand-in for the Windows Runtime (Windows.UI.Popups): the user's choice in the next message dialog, which only a test makes.
using System.Collections.Generic;

namespace Windows.UI.Popups
{
	public sealed partial class MessageDialog
	{
		private static string nextChoice;

		/// <summary>
		/// For tests only: the next dialog that has a command of this label answers with it, as if
		/// the user chose it; without a choice a dialog answers with its default command.
		/// </summary>
		public static void ChooseNext(string label)
		{
			nextChoice = label;
		}

		private static IUICommand Chosen(IList<IUICommand> commands)
		{
			foreach (IUICommand command in commands)
			{
				if (nextChoice != null && command.Label == nextChoice)
				{
					nextChoice = null;
					return command;
				}
			}
			return null;
		}
	}
}
