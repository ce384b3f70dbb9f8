// Stand-in for the host's module base class (Ident.Infrastructure.BaseClasses). The host wraps classes registered
// as "loggable" with call logging; that interception is not rebuilt: they are registered as they are.
using Unity;
using Unity.Lifetime;

namespace Ident.Infrastructure.BaseClasses
{
    public abstract class ModuleBase
    {
        private readonly IUnityContainer _container;

        protected ModuleBase(IUnityContainer container)
        {
            _container = container;
        }

        protected void RegisterLoggableClass<TInterface, TClass>() where TClass : TInterface
        {
            _container.RegisterType<TInterface, TClass>();
        }

        protected void RegisterLoggableClass<TInterface, TClass>(ITypeLifetimeManager lifetimeManager) where TClass : TInterface
        {
            _container.RegisterType<TInterface, TClass>(lifetimeManager);
        }
    }
}
