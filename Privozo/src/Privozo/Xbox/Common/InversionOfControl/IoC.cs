using System;
using System.Collections.Generic;

namespace Privozo.Xbox.Common.InversionOfControl
{
	/// <summary>
	/// The app's container: maps a type to a type, to an instance or to a singleton, and creates an
	/// unmapped class with its parameterless constructor.
	/// </summary>
	public static class IoC
	{
		/// <summary>
		/// Each mapping gives the object for its type when called.
		/// </summary>
		private static Dictionary<Type, Func<object>> mappings = new Dictionary<Type, Func<object>>();

		/// <summary>
		/// Starts registration from an empty container.
		/// </summary>
		public static void DeclareInit()
		{
			mappings = new Dictionary<Type, Func<object>>();
		}

		/// <summary>
		/// Ends registration; the mappings are then used as they stand.
		/// </summary>
		public static void DeclareReady()
		{
		}

		public static void Register<TInterface, TImplementation>() where TImplementation : TInterface
		{
			Register(typeof(TInterface), typeof(TImplementation));
		}

		public static void Register<T>(T instance)
		{
			Register(typeof(T), instance);
		}

		/// <summary>
		/// Every Get creates a new implementation object; an earlier mapping is replaced.
		/// </summary>
		public static void Register(Type interfaceType, Type implementationType)
		{
			mappings[interfaceType] = () => Activator.CreateInstance(implementationType);
		}

		/// <summary>
		/// Every Get gives this instance; an earlier mapping is replaced.
		/// </summary>
		public static void Register(Type interfaceType, object instance)
		{
			mappings[interfaceType] = () => instance;
		}

		/// <summary>
		/// The implementation object is created at the first Get and given to every later one.
		/// </summary>
		public static void RegisterAsSingleton<TInterface, TImplementation>() where TImplementation : TInterface
		{
			object instance = null;
			mappings[typeof(TInterface)] = () => instance ?? (instance = Activator.CreateInstance(typeof(TImplementation)));
		}

		public static bool IsRegistered(Type type)
		{
			return mappings.ContainsKey(type);
		}

		public static void Unregister(Type type)
		{
			mappings.Remove(type);
		}

		public static object Get(Type type)
		{
			Func<object> mapping;
			return mappings.TryGetValue(type, out mapping) ? mapping() : Activator.CreateInstance(type);
		}

		public static T Get<T>()
		{
			return (T)Get(typeof(T));
		}
	}
}
