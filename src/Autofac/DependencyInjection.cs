using UIEditor.Control.Layer;

namespace Autofac
{
    /// <summary>
    /// The project's Autofac container.
    /// </summary>
    public static class DependencyInjection
    {
        public static IContainer Container { get; private set; }

        /// <summary>
        /// Builds the container; the agent system does it before any script runs.
        /// </summary>
        public static void Build()
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<LayerManager>().As<ILayerManager>();
            Container = builder.Build();
        }
    }
}
