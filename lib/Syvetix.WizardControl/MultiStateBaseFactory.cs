using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Syvetix.WizardControl.WizardFactories
{
	/// <summary>
	/// Base of the page factories. A page id is the name of its WizardPage class. Classes in the factory's own
	/// assembly or in the primary state's assembly get the primary state; a class found only in the assembly of
	/// one of the other states gets that state.
	/// </summary>
	public abstract class MultiStateBaseFactory
	{
		private readonly WizardState state;
		private readonly WizardState[] otherStates;
		private readonly Dictionary<string, WizardPage> pages = new Dictionary<string, WizardPage>();

		protected MultiStateBaseFactory(WizardState state, WizardState[] otherStates)
		{
			this.state = state;
			this.otherStates = otherStates ?? new WizardState[0];
		}

		/// <summary>Pages that come before the first page: the wizard starts on GetFirst and Previous walks back through these.</summary>
		public virtual WizardPage[] GetPrepends()
		{
			return new WizardPage[0];
		}

		public abstract WizardPage GetFirst();

		/// <summary>The page after the page with this id, or null when the wizard is done.</summary>
		public abstract WizardPage GetNext(string id);

		public WizardState GetState()
		{
			return state;
		}

		/// <summary>Creates the page of this id on the first request, loads its state, and returns that same page afterwards.</summary>
		public WizardPage GetCachedPage(string id)
		{
			WizardPage page;
			if (pages.TryGetValue(id, out page))
			{
				return page;
			}
			List<KeyValuePair<Assembly, WizardState>> places = new List<KeyValuePair<Assembly, WizardState>>();
			places.Add(new KeyValuePair<Assembly, WizardState>(GetType().Assembly, state));
			if (state != null)
			{
				places.Add(new KeyValuePair<Assembly, WizardState>(state.GetType().Assembly, state));
			}
			foreach (WizardState other in otherStates)
			{
				if (other != null)
				{
					places.Add(new KeyValuePair<Assembly, WizardState>(other.GetType().Assembly, other));
				}
			}
			foreach (KeyValuePair<Assembly, WizardState> place in places)
			{
				Type type = FindPage(place.Key, id);
				if (type == null)
				{
					continue;
				}
				try
				{
					page = (WizardPage)Activator.CreateInstance(type);
				}
				catch (TargetInvocationException e)
				{
					ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
				page.SetState(place.Value);
				page.WizLoadState(place.Value);
				pages[id] = page;
				return page;
			}
			throw new InvalidOperationException("The wizard has no page named '" + id + "'.");
		}

		private static Type FindPage(Assembly assembly, string id)
		{
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			foreach (Type type in types)
			{
				if (type != null && type.Name == id && !type.IsAbstract && typeof(WizardPage).IsAssignableFrom(type))
				{
					return type;
				}
			}
			return null;
		}
	}
}
