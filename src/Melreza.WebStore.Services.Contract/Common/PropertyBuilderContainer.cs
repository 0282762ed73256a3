namespace Melreza.WebStore.Services.Contract.Common
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Holds the builders that answer the navigation properties of the catalog entities.
	/// </summary>
	internal static class PropertyBuilderContainer
	{
		private static readonly Dictionary<Type, object> _builders = new Dictionary<Type, object>();

		/// <summary>
		/// Registers the builder that the entities use for <typeparamref name="T"/>.
		/// </summary>
		/// <typeparam name="T">The builder interface.</typeparam>
		/// <param name="builder">The builder.</param>
		internal static void RegisterPropertyBuilder<T>(T builder) where T : class
		{
			_builders[typeof(T)] = builder;
		}

		/// <summary>
		/// Gets the builder registered for <typeparamref name="T"/>.
		/// </summary>
		/// <typeparam name="T">The builder interface.</typeparam>
		/// <returns>The registered builder.</returns>
		internal static T GetPropertyBuilder<T>() where T : class
		{
			return (T)_builders[typeof(T)];
		}
	}
}
