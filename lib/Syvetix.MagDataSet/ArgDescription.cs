using System;

namespace Syvetix
{
	/// <summary>
	/// One argument that an integration's Init expects, as listed by GetArgDescriptions.
	/// </summary>
	public class ArgDescription
	{
		public ArgDescription(string name, Type type, string description)
		{
			Name = name;
			Type = type;
			Description = description;
		}

		public string Name { get; }

		public Type Type { get; }

		public string Description { get; }
	}
}
