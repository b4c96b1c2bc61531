/*
 * Creates the shell object through a caller-supplied factory and registers that instance in the
 * Unity container under its runtime type.
 */
using System;
using Unity;

namespace Common.Shared
{
    public class Bootstrapper
    {
        private readonly IUnityContainer _container;
        private readonly Func<object> _createShell;

        public Bootstrapper(IUnityContainer container, Func<object> createShell)
        {
            _container = container;
            _createShell = createShell;
        }

        public object ShellView { get; private set; }

        public void Run()
        {
            ShellView = _createShell();
            // Registering under the runtime type, not object, makes later resolves of the concrete
            // shell class return this same instance; ShellView stays null until Run is called.
            _container.RegisterInstance(ShellView.GetType(), ShellView);
        }
    }
}
