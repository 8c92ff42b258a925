/*
 * Checks the container that Initializer.Init fills: the shared messenger, singletons that return
 * one instance, types created anew on each Get, and one class behind two interfaces. It then
 * checks the IoC rules for replacing, removing and unmapped classes. Parallel runs are turned off
 * for the whole assembly because these tests and the App tests reset static state.
 */
using GalaSoft.MvvmLight.Messaging;
using Privozo.Xbox.Common.InversionOfControl;
using Privozo.Xbox.Services.Authentication;
using Privozo.Xbox.Services.Cache;
using Privozo.Xbox.Services.Cms;
using Privozo.Xbox.Services.Cms.AccessRules;
using Privozo.Xbox.XboxApplication.Initialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Privozo.Tests
{
    /// <summary>
    /// The container as Initializer fills it, and the container rules that Initializer rests on.
    /// </summary>
    public class ContainerTests
    {
        [Fact]
        public void InitRegistersGlobalKnownAndSingletonTypes()
        {
            Initializer.Init();

            Assert.Same(Messenger.Default, IoC.Get<IMessenger>());
            Assert.IsType<AuthenticatedUserRepository>(IoC.Get<IAuthenticatedUserRepository>());
            // Repeated gets return one instance for these, but a new one each time for
            // IAuthenticatedUser.
            Assert.Same(IoC.Get<IAuthenticatedUserRepository>(), IoC.Get<IAuthenticatedUserRepository>());
            Assert.Same(IoC.Get<IAccessRulesManager>(), IoC.Get<IAccessRulesManager>());
            Assert.NotSame(IoC.Get<IAuthenticatedUser>(), IoC.Get<IAuthenticatedUser>());
            Assert.IsType<CmsVideosDataProvider>(IoC.Get<IVideosDataProvider>());
            // CmsVideosDataProvider is expected to serve both provider interfaces.
            Assert.IsType<CmsVideosDataProvider>(IoC.Get<ICacheDataProvider>());

            // These have no assertion: both start calls just must not throw after Init.
            Initializer.StartKnownEarlyStartServices();
            Initializer.StartKnownServices();
        }

        [Fact]
        public void RegisterReplacesUnregisterRemovesAndUnmappedClassesAreCreated()
        {
            IoC.DeclareInit();
            var repository = new AuthenticatedUserRepository();
            IoC.Register<IAuthenticatedUserRepository>(repository);
            // Mapping to a class after registering an instance replaces that instance, so Get no
            // longer returns it.
            IoC.Register<IAuthenticatedUserRepository, AuthenticatedUserRepository>();
            Assert.NotSame(repository, IoC.Get<IAuthenticatedUserRepository>());

            IoC.Unregister(typeof(IAuthenticatedUserRepository));
            Assert.False(IoC.IsRegistered(typeof(IAuthenticatedUserRepository)));

            // A concrete class that was never registered is still created on request.
            Assert.IsType<CmsInvoiceProvider>(IoC.Get(typeof(CmsInvoiceProvider)));
        }
    }
}
