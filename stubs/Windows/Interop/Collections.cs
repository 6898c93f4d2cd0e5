// Stand-in for the Windows Runtime: the vector collections the native entry points (003) call, holding their items.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Foundation.Collections;

namespace Windows.Foundation.Collections
{
	/// <summary>What First() hands out: the items and a position, starting at the first.</summary>
	internal sealed partial class VectorIterator<T> : IIterator<T>
	{
		internal readonly IList<T> Items;
		internal int Position;

		internal VectorIterator(IList<T> items)
		{
			Items = items;
		}
	}

	/// <summary>The WinRT vector members over a Collection.</summary>
	internal static partial class Vector
	{
		internal static void RemoveAtEnd<T>(Collection<T> items)
		{
			items.RemoveAt(items.Count - 1);
		}

		internal static void ReplaceAll<T>(Collection<T> items, T[] values)
		{
			items.Clear();
			foreach (T value in values)
			{
				items.Add(value);
			}
		}
	}
}

namespace Windows.UI.Xaml.Controls
{
	public sealed partial class UIElementCollection
	{
		public void Append(Windows.UI.Xaml.UIElement value)
		{
			Add(value);
		}

		/// <summary>Throws ArgumentOutOfRangeException when empty.</summary>
		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(Windows.UI.Xaml.UIElement[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		/// <summary>A read-only view of the live items.</summary>
		public IReadOnlyList<Windows.UI.Xaml.UIElement> GetView()
		{
			return new ReadOnlyCollection<Windows.UI.Xaml.UIElement>(this);
		}

		public IIterator<Windows.UI.Xaml.UIElement> First()
		{
			return new VectorIterator<Windows.UI.Xaml.UIElement>(this);
		}
	}

	public sealed partial class RowDefinitionCollection : Collection<RowDefinition>
	{
		public void Append(RowDefinition value)
		{
			Add(value);
		}

		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(RowDefinition[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		public IReadOnlyList<RowDefinition> GetView()
		{
			return new ReadOnlyCollection<RowDefinition>(this);
		}

		public IIterator<RowDefinition> First()
		{
			return new VectorIterator<RowDefinition>(this);
		}
	}

	public sealed partial class ColumnDefinitionCollection : Collection<ColumnDefinition>
	{
		public void Append(ColumnDefinition value)
		{
			Add(value);
		}

		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(ColumnDefinition[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		public IReadOnlyList<ColumnDefinition> GetView()
		{
			return new ReadOnlyCollection<ColumnDefinition>(this);
		}

		public IIterator<ColumnDefinition> First()
		{
			return new VectorIterator<ColumnDefinition>(this);
		}
	}
}

namespace Windows.UI.Xaml
{
	public sealed partial class SetterBaseCollection : Collection<SetterBase>
	{
		public void Append(SetterBase value)
		{
			Add(value);
		}

		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(SetterBase[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		public IReadOnlyList<SetterBase> GetView()
		{
			return new ReadOnlyCollection<SetterBase>(this);
		}

		public IIterator<SetterBase> First()
		{
			return new VectorIterator<SetterBase>(this);
		}
	}

	public sealed partial class TriggerCollection : Collection<TriggerBase>
	{
		public void Append(TriggerBase value)
		{
			Add(value);
		}

		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(TriggerBase[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		public IReadOnlyList<TriggerBase> GetView()
		{
			return new ReadOnlyCollection<TriggerBase>(this);
		}

		public IIterator<TriggerBase> First()
		{
			return new VectorIterator<TriggerBase>(this);
		}
	}
}

namespace Windows.UI.Xaml.Media.Animation
{
	public sealed partial class TransitionCollection : Collection<Transition>
	{
		public void Append(Transition value)
		{
			Add(value);
		}

		public void RemoveAtEnd()
		{
			Vector.RemoveAtEnd(this);
		}

		public void ReplaceAll(Transition[] values)
		{
			Vector.ReplaceAll(this, values);
		}

		public IReadOnlyList<Transition> GetView()
		{
			return new ReadOnlyCollection<Transition>(this);
		}

		public IIterator<Transition> First()
		{
			return new VectorIterator<Transition>(this);
		}
	}
}
