/*
 * Builds the application's IoC container and starts its services in two groups. Init opens the
 * container, maps shared objects, then plain and singleton types, then the services, and declares
 * the container ready; the registration helpers are private, so Init is the only way in.
 * RegisterKnownServices first maps each service's interfaces to its type, then creates each
 * service through IoC, remaps those interfaces to the created object and keeps it in a static
 * field. The two public start methods read those fields, so Init must run first, and each
 * registered service is started by exactly one of them.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using Privozo.Xbox.Common.InversionOfControl;
using Privozo.Xbox.Services;
using Privozo.Xbox.Services.Authentication;
using Privozo.Xbox.Services.Cache;
using Privozo.Xbox.Services.Cms;
using Privozo.Xbox.Services.Cms.AccessRules;
using Privozo.Xbox.Services.Cms.GeoInfo;
using Privozo.Xbox.Services.DeepLinking;
using Privozo.Xbox.Services.Legend;
using Privozo.Xbox.Services.Navigation;
using Privozo.Xbox.Services.Network;
using Privozo.Xbox.Services.ParentalControl;
using Privozo.Xbox.Services.Presence;
using Privozo.Xbox.Services.Root;
using Privozo.Xbox.Services.SignedInGamers;
using Privozo.Xbox.Services.SocialNetwork;
using Privozo.Xbox.Services.Sound;
using Privozo.Xbox.Services.Storage;
using Privozo.Xbox.Services.Time;
using Privozo.Xbox.Services.VuiApp;
using Privozo.Xbox.Services.XBL;
using Privozo.Xbox.Services.XboxAuthorization;

namespace Privozo.Xbox.XboxApplication.Initialization
{
	public static class Initializer
	{
		#region Private Members

		/// <summary>
		/// Set only by StartKnownServices, so the early-start group is not covered by it.
		/// </summary>
		private static bool servicesAreStarted;
        private static IAppService serviceCacheService;
        private static IAppService serviceCmsUserDataRepositoryService;
        private static IAppService serviceDeepLinkLaunchService;
        private static IAppService serviceKinectService;
        private static IAppService serviceLegendService;
        private static IAppService serviceNavigationService;
        private static IAppService serviceNetworkWebRequestMaker;
        private static IAppService serviceParentalControlService;
        private static IAppService servicePrivozoParentalControlService;
        private static IAppService servicePresenceService;
        private static IAppService servicePrivozoPresenceService;
        private static IAppService serviceSignedInGamersProvider;
        private static IAppService serviceSocialNetworkPostInvoker;
        private static IAppService servicePrivozoSocialNetworkPostInvoker;
        private static IAppService serviceSoundService;
        private static IAppService serviceTimeService;
        private static IAppService serviceGlobalVuiAppService;
        private static IAppService serviceVuiViewService;
        private static IAppService serviceAuthenticationService;

		#endregion Private Members

		#region Private And Protected Methods

		/// <summary>
		/// Two passes over the same 19 service types. The first pass maps every service interface
		/// to its type before any service object exists, so an interface whose service has not been
		/// created yet still has a mapping while earlier services are built. The second pass
		/// creates each object in list order and replaces those type mappings with it. Adding a
		/// service means adding it to both passes, giving it a field and starting it from one of
		/// the two start methods.
		/// </summary>
		static void RegisterKnownServices()
		{
			PreRegisterService(typeof(CacheService));
			PreRegisterService(typeof(CmsUserDataRepositoryService));
			PreRegisterService(typeof(DeepLinkLaunchService));
			PreRegisterService(typeof(KinectService));
			PreRegisterService(typeof(LegendService));
			PreRegisterService(typeof(NavigationService));
			PreRegisterService(typeof(NetworkWebRequestMaker));
			PreRegisterService(typeof(ParentalControlService));
			PreRegisterService(typeof(PrivozoParentalControlService));
			PreRegisterService(typeof(PresenceService));
			PreRegisterService(typeof(PrivozoPresenceService));
			PreRegisterService(typeof(SignedInGamersProvider));
			PreRegisterService(typeof(SocialNetworkPostInvoker));
			PreRegisterService(typeof(PrivozoSocialNetworkPostInvoker));
			PreRegisterService(typeof(SoundService));
			PreRegisterService(typeof(TimeService));
			PreRegisterService(typeof(GlobalVuiAppService));
			PreRegisterService(typeof(VuiViewService));
			PreRegisterService(typeof(AuthenticationService));

			// Creation follows this order; each returned object, or null when IoC.Get gives
			// nothing that implements IAppService, is kept for the start methods.
			serviceCacheService = RegisterService(typeof(CacheService));
			serviceCmsUserDataRepositoryService = RegisterService(typeof(CmsUserDataRepositoryService));
			serviceDeepLinkLaunchService = RegisterService(typeof(DeepLinkLaunchService));
			serviceKinectService= RegisterService(typeof(KinectService));
			serviceLegendService = RegisterService(typeof(LegendService));
			serviceNavigationService = RegisterService(typeof(NavigationService));
			serviceNetworkWebRequestMaker = RegisterService(typeof(NetworkWebRequestMaker));
			serviceParentalControlService = RegisterService(typeof(ParentalControlService));
			servicePrivozoParentalControlService = RegisterService(typeof(PrivozoParentalControlService));
			servicePresenceService = RegisterService(typeof(PresenceService));
			servicePrivozoPresenceService = RegisterService(typeof(PrivozoPresenceService));
			serviceSignedInGamersProvider = RegisterService(typeof(SignedInGamersProvider));
			serviceSocialNetworkPostInvoker = RegisterService(typeof(SocialNetworkPostInvoker));
			servicePrivozoSocialNetworkPostInvoker = RegisterService(typeof(PrivozoSocialNetworkPostInvoker));
			serviceSoundService = RegisterService(typeof(SoundService));
			serviceTimeService = RegisterService(typeof(TimeService));
			serviceGlobalVuiAppService = RegisterService(typeof(GlobalVuiAppService));
			serviceVuiViewService = RegisterService(typeof(VuiViewService));
			serviceAuthenticationService = RegisterService(typeof(AuthenticationService));
		}

        /// <summary>
        /// Starts the eight services the App constructor needs before the landing page appears.
        /// Unlike StartKnownServices it keeps no started flag, so each call starts these eight
        /// again. Before Init every field is null and the call does nothing.
        /// </summary>
        public static void StartKnownEarlyStartServices()
        {
            StartService(serviceCmsUserDataRepositoryService);
            StartService(serviceDeepLinkLaunchService);
            StartService(serviceLegendService);
            StartService(serviceNavigationService);
            StartService(serviceNetworkWebRequestMaker);
            StartService(serviceSignedInGamersProvider);
            StartService(serviceGlobalVuiAppService);
            StartService(serviceAuthenticationService);
        }

        /// <summary>
        /// Starts the remaining eleven services once. The flag is set before the first start, so
        /// any repeat call, including one made while these starts are still running, returns at
        /// once.
        /// </summary>
        public static void StartKnownServices()
		{
			if (servicesAreStarted)
				return;

			servicesAreStarted = true;

            StartService(serviceCacheService);
            StartService(serviceKinectService);
            StartService(serviceParentalControlService);
            StartService(servicePrivozoParentalControlService);
            StartService(servicePresenceService);
            StartService(servicePrivozoPresenceService);
            StartService(serviceSocialNetworkPostInvoker);
            StartService(servicePrivozoSocialNetworkPostInvoker);
            StartService(serviceSoundService);
            StartService(serviceTimeService);
            StartService(serviceVuiViewService);
		}

		static void RegisterKnownTypes()
		{
			// RegisterKnownTypes runs after RegisterGlobalTypes, which has already mapped
			// IAuthenticatedUserRepository to its shared instance; that mapping is kept.
			IoC.Register<IAuthenticatedUser, AuthenticatedUser>();
			if (!IoC.IsRegistered(typeof(IAuthenticatedUserRepository)))
				IoC.Register<IAuthenticatedUserRepository, AuthenticatedUserRepository>();
			IoC.Register<IAuthenticationProvider, CmsAuthenticationProvider>();
			IoC.Register<IEpisodeDataProvider, CmsEpisodeDataProvider>();
			IoC.Register<IInvoiceProvider, CmsInvoiceProvider>();
			IoC.Register<ISocialLinkProvider, BingSocialLinkPostProvider>();
			IoC.Register<IPrivozoContentDataProvider, PrivozoCmsContentDataProvider>();
			IoC.Register<IPrivozoSocialLinkProvider, PrivozoBingSocialLinkPostProvider>();
			IoC.Register<IPrivozoTrackerProvider, PrivozoTrackerProvider>();
			IoC.Register<IPrivozoWatchlistProvider, PrivozoWatchlistProvider>();
			IoC.Register<IPrivozoWatchlistService, PrivozoWatchlistService>();
			IoC.Register<IParentalControlsAccessChecker, ParentalControlsAccessChecker>();
			IoC.Register<IBroadcastPresenceDialogProvider, BroadcastPresenceDialogProvider>();
			IoC.Register<IPrivozoBroadcastPresenceDialogProvider, PrivozoBroadcastPresenceDialogProvider>();
			IoC.Register<IPrivozoContentRootModel, Services.Cms.Models.Root.PrivozoCmsBaseRootModel>();
			IoC.Register<IXBLServicesProvider, XBLServicesProvider>();
			IoC.Register<IXboxAuthTokenRequestMaker, XboxAuthTokenRequestMaker>();

			// CmsVideosDataProvider is the singleton type for both ICacheDataProvider here and
			// IVideosDataProvider below.
			IoC.RegisterAsSingleton<IAccessRulesManager, AccessRulesManager>();
			IoC.RegisterAsSingleton<IAdvertisementProvider, UACAdvertisementProvider>();
			IoC.RegisterAsSingleton<ICacheDataProvider, CmsVideosDataProvider>();
			IoC.RegisterAsSingleton<ICastAndCrewmemberDataProvider, CmsCastAndCrewmemberDataProvider>();
			IoC.RegisterAsSingleton<ICategoryDataProvider, CmsCategoryDataProvider>();
			IoC.RegisterAsSingleton<IProgramDataProvider, CmsProgramDataProvider>();
			IoC.RegisterAsSingleton<ISearchDataProvider, CmsSearchDataProvider>();
			IoC.RegisterAsSingleton<IServerSettings, CmsServerSettings>();
			IoC.RegisterAsSingleton<IPrivozoGeoInfoProvider, PrivozoGeoInfoProvider>();
			IoC.RegisterAsSingleton<IPrivozoProgramDataProvider, PrivozoCmsProgramDataProvider>();
			IoC.RegisterAsSingleton<IPrivozoSearchDataProvider, PrivozoSearchDataProvider>();
			IoC.RegisterAsSingleton<IPrivozoServerSettings, PrivozoCmsServerSettings>();
			IoC.RegisterAsSingleton<IVideosDataProvider, CmsVideosDataProvider>();
			IoC.RegisterAsSingleton<IStorageService, StorageService>();
		}

		/// <summary>
		/// Runs first in Init, so these two mappings exist before any other type or service is
		/// registered. IoC.Get resolves AuthenticatedUserRepository by its concrete type, and that
		/// object is then registered as what IAuthenticatedUserRepository maps to.
		/// </summary>
		static void RegisterGlobalTypes()
		{
			// Maps IMessenger to MVVM Light's default messenger, the same object App.xaml.cs sends
			// through with Messenger.Default, so code that gets IMessenger from IoC and code that
			// uses Messenger.Default share one messenger.
			IoC.Register<IMessenger>(Messenger.Default);
			IoC.Register(typeof(IAuthenticatedUserRepository), IoC.Get(typeof(AuthenticatedUserRepository)));		
		}

		/// <summary>
		/// The as-cast yields null when IoC.Get returns an object that does not implement
		/// IAppService; that null is still passed to RegisterServiceObject and returned, and
		/// StartService later skips it.
		/// </summary>
		static IAppService RegisterService(Type serviceType)
		{
			var appService = IoC.Get(serviceType) as IAppService;

			RegisterServiceObject(serviceType, appService);

			return appService;
		}

        /// <summary>
        /// The null check lets a service whose creation gave null, or a field read before Init, be
        /// skipped without an exception.
        /// </summary>
        static void StartService(IAppService service)
        {
            if (service != null)
                service.StartService();
        }

		/// <summary>
		/// Type.GetInterfaces includes inherited interfaces, so each of them is remapped to this
		/// one object. IAppService is left out because mapping it here would let each service
		/// overwrite the previous one's mapping, leaving it on the last service in the list.
		/// Because an existing mapping is dropped before registering, when two listed services
		/// share an interface, the one later in RegisterKnownServices keeps it.
		/// </summary>
		static void RegisterServiceObject(Type serviceType, IAppService service)
		{
			var interfaceTypes = serviceType.GetInterfaces().Where(i => i != typeof(IAppService));
			foreach (Type interfaceToRegister in interfaceTypes)
			{
				if (IoC.IsRegistered(interfaceToRegister))
					IoC.Unregister(interfaceToRegister);  //Make sure we don' register twice
				IoC.Register(interfaceToRegister, service);				
			}
		}

		/// <summary>
		/// Same walk as RegisterServiceObject, but it registers the type itself rather than an
		/// object; RegisterServiceObject later removes these mappings for the same interfaces and
		/// puts the created object in their place.
		/// </summary>
		static void PreRegisterService(Type serviceType)
		{
			var interfaceTypes = serviceType.GetInterfaces().Where(i => i != typeof(IAppService));
			foreach (Type interfaceToRegister in interfaceTypes)
			{
				if (IoC.IsRegistered(interfaceToRegister))
					IoC.Unregister(interfaceToRegister); //Make sure we don' register twice
				IoC.Register(interfaceToRegister, serviceType);				
			}
		}

		#endregion Private And Protected Methods

		/// <summary>
		/// Order matters: global types come first so RegisterKnownTypes keeps the shared repository
		/// mapping, and services come last so the types above are already mapped if IoC.Get needs
		/// them while building a service. All registration happens between DeclareInit and
		/// DeclareReady.
		/// </summary>
		public static void Init()
		{
			IoC.DeclareInit();

			RegisterGlobalTypes();
			RegisterKnownTypes();
			RegisterKnownServices();

			IoC.DeclareReady();
		}
	}
}
