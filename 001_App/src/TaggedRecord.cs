/*
 * A plain mutable record of a flags tag, a text label, a value, a count and a severity, each with
 * its own get and set pair. Setters store their argument unchanged. The text form of the record is
 * just its label.
 */
using System.Runtime.CompilerServices;

namespace ErrorRecords;

public class TaggedRecord
{
	private ErrorFlags tag;

	/// <summary>
	/// The label stays null until SetLabel is called.
	/// </summary>
	private string label;

	private double value;

	private int count;

	private ErrorSeverity kind;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public TaggedRecord()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public ErrorFlags GetTag()
	{
		return tag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public void SetTag(ErrorFlags newTag)
	{
		tag = newTag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public string GetLabel()
	{
		return label;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public void SetLabel(string newLabel)
	{
		// A null or empty label is stored as given.
		label = newLabel;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public double GetValue()
	{
		return value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public void SetValue(double newValue)
	{
		value = newValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public int GetCount()
	{
		return count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public void SetCount(int newCount)
	{
		count = newCount;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public ErrorSeverity GetKind()
	{
		return kind;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public void SetKind(ErrorSeverity newKind)
	{
		kind = newKind;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string ToString()
	{
		// ToString returns null when no label has been set.
		return GetLabel();
	}
}
