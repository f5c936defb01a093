namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;

    /// <summary>
    /// The TypeResolver interface.
    /// </summary>
    public interface ITypeResolver
    {
        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <typeparam name="T">The base type (usually an interface).</typeparam>
        /// <typeparam name="U">The specific type to provide.</typeparam>
        void RegisterType<T, U>()
            where U : class, T;

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <typeparam name="T">The base type (usually an interface).</typeparam>
        /// <typeparam name="U">The specific type to provide.</typeparam>
        /// <param name="creatorFunction">The creator function.</param>
        void RegisterType<T, U>(Func<U> creatorFunction)
            where U : class, T;

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <typeparam name="T">The base type (usually an interface).</typeparam>
        /// <typeparam name="U">The specific type to provide.</typeparam>
        /// <param name="instance">The instance.</param>
        void RegisterType<T, U>(U instance)
            where U : class, T;

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <typeparam name="T">The specific type to provide.</typeparam>
        void RegisterType<T>()
            where T : class;

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <typeparam name="T">The specific type</typeparam>
        /// <param name="instance">The instance.</param>
        void RegisterType<T>(T instance)
            where T : class;

        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>An instance of the object requested.</returns>
        object Resolve(Type type);

        /// <summary>
        /// Resolves the specified type.
        /// </summary>
        /// <typeparam name="T">The type desired.</typeparam>
        /// <returns>An instance of the object requested.</returns>
        T Resolve<T>();
    }
}
