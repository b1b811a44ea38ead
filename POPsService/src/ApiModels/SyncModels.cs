/*
 * Answers a terminal's sync request with one large snapshot of store data. The handler passes the
 * request through three gates in order: the client version must meet the minimum supported
 * version, a fixed stop flag must be false, and the POS found by id must pass the device
 * activation check. Each failed gate returns a failed response with its own code and no data. Past
 * the gates, the handler loads the language packs and currency names, then fills a SyncResponse
 * from the injected repositories, static helpers and the server clock.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using MediatR;

    using global::POPsService.WebAPI.EnterpriseApi.DtoModels;
    using global::POPsService.WebAPI.EnterpriseApi.Repositories;

    using Models;
    using MeasurementUnit = global::POPsService.WebAPI.EnterpriseApi.DtoModels.MeasurementUnit;
    using Templates = global::POPsService.WebAPI.EnterpriseApi.DtoModels.Templates;
    using CustomerGroup = global::POPsService.WebAPI.EnterpriseApi.DtoModels.CustomerGroup;

    /// <summary>
    /// Builds the full snapshot a terminal needs after activation: staff, menu memos, tables,
    /// payment setup, cash drawers, discounts, settings and both language packs.
    /// </summary>
    public class SyncHandler : IRequestHandler<SyncRequest, SyncResponse>
    {
        /// <summary>
        /// The field is readonly and the constructor never assigns it, so its value is whatever the
        /// initializer sets. If it were true, every sync that passes the version check would fail
        /// with the StopEnterprise code.
        /// </summary>
        private readonly bool StopEnterprise = false;

        /// <summary>
        /// Each repository field is assigned once from the constructor and read only in Handle, so
        /// apart from the flag above the handler keeps no state between requests.
        /// </summary>
        private readonly EmployeeRepository employeeRepository;

        private readonly SettingsRepository settingsRepository;

        private readonly LanguagesRepository languagesRepository;

        private readonly TableRepository tableRepository;

        private readonly TableGroupRepository tableGroupRepository;

        private readonly PaymentMethodsRepository paymentMethodsRepository;

        private readonly MenuRepository menuRepository;

        private readonly CashUnitsRepository cashUnitsRepository;

        private readonly CashDrawerRepository cashDrawerRepository;

        private readonly POSRepository pOSRepository;

        private readonly CashierRepository cashierRepository;

        private readonly SecurityRolesRepository securityRolesRepository;

        private readonly DiscountRespository discountRespository;

        private readonly OffersRepository offersRepository;

        private readonly ServiceProviderRepository serviceProviderRepository;

        private readonly CustomersRepository customersRepository;

        private readonly CityRepository cityRepository;

        private readonly ZipCodeRepository zipCodeRepository;

        /// <summary>
        /// Takes the eighteen repositories in the same order as the fields. None is checked for
        /// null, so a missing one surfaces only when Handle first calls it.
        /// </summary>
        public SyncHandler(EmployeeRepository employeeRepository, SettingsRepository settingsRepository, LanguagesRepository languagesRepository, TableRepository tableRepository, TableGroupRepository tableGroupRepository, PaymentMethodsRepository paymentMethodsRepository, MenuRepository menuRepository, CashUnitsRepository cashUnitsRepository, CashDrawerRepository cashDrawerRepository, POSRepository pOSRepository, CashierRepository cashierRepository, SecurityRolesRepository securityRolesRepository, DiscountRespository discountRespository, OffersRepository offersRepository, ServiceProviderRepository serviceProviderRepository, CustomersRepository customersRepository, CityRepository cityRepository, ZipCodeRepository zipCodeRepository)
        {
            this.employeeRepository = employeeRepository;
            this.settingsRepository = settingsRepository;
            this.languagesRepository = languagesRepository;
            this.tableRepository = tableRepository;
            this.tableGroupRepository = tableGroupRepository;
            this.paymentMethodsRepository = paymentMethodsRepository;
            this.menuRepository = menuRepository;
            this.cashUnitsRepository = cashUnitsRepository;
            this.cashDrawerRepository = cashDrawerRepository;
            this.pOSRepository = pOSRepository;
            this.cashierRepository = cashierRepository;
            this.securityRolesRepository = securityRolesRepository;
            this.discountRespository = discountRespository;
            this.offersRepository = offersRepository;
            this.serviceProviderRepository = serviceProviderRepository;
            this.customersRepository = customersRepository;
            this.cityRepository = cityRepository;
            this.zipCodeRepository = zipCodeRepository;
        }

        /// <summary>
        /// Returns at the first gate that fails, so a refused terminal costs at most one POS
        /// lookup. FirstOrDefault means an unknown PosId yields a null pos, which goes straight
        /// into IsPOSCanBeActivated, and that same value becomes the POS field of the response.
        /// When GetLangaugesBasedOnLastSync is false, null is passed to the language call in place
        /// of LastSyncDateTime, so it gets no date; otherwise it gets the client's last sync time.
        /// </summary>
        public async Task<SyncResponse> Handle(SyncRequest request, CancellationToken cancellationToken)
        {
            // Clients older than the minimum supported version are refused before anything else,
            // so they never receive a payload shaped for newer terminals.
            if (request.PosVersion < EnterpriseApi.Constants.EnterpriseSupportedVersions.MinVersion)
            {
                // The comparison is a strict less-than, so a client whose PosVersion equals
                // MinVersion passes this gate.
                return EnterpriseResponse.CreateFailedResponse<SyncResponse>(FailedCodes.Client_Must_Update);
            }

            // The flag is fixed at false, so this branch never returns unless the field
            // initializer is changed.
            if (this.StopEnterprise)
            {
                // The flag is checked after the version gate, so an outdated client still gets
                // Client_Must_Update even when syncing is stopped.
                return EnterpriseResponse.CreateFailedResponse<SyncResponse>(FailedCodes.StopEnterprise);
            }

            // Pos Status
            var pos = (await this.pOSRepository.GetPOSAsync(posId: request.PosId)).FirstOrDefault();
            // The device check runs before any data is gathered, so a terminal that fails
            // activation gets only the failure code and no store data.
            if (!this.pOSRepository.IsPOSCanBeActivated(pos, request.DeviceId, out var isSamePosDevice))
            {
                // The same device already holding the activation gets a different code from
                // another device holding this POS, so the terminal can tell the two cases apart.
                return EnterpriseResponse.CreateFailedResponse<SyncResponse>(isSamePosDevice ? FailedCodes.Device_Already_Activated : FailedCodes.POS_USED);
            }


            // App Langauges
            AppLanguage langData = this.languagesRepository.GetAppLanguages(request.GetLangaugesBasedOnLastSync ? (DateTimeOffset?)request.LastSyncDateTime : null);
            // Item1 and Item2 of this tuple go into the TextTranslation below in that order, so
            // their order must match its constructor.
            var currencyNames = await settingsRepository.GetCurrencyCodeAndSymbols();
            // Each awaited repository call runs one after another inside the initializer, so total
            // latency is the sum of all the calls.
            var response = new SyncResponse()
            {
                CurrentDateTime = DateTime.Now,
                CurrentBusinessHour = DorteRel.Helper.Util.GetHDate(),
                NextBussinessHourChange = DorteRel.Helper.Util.GetNextClosingTime(),
                TimeOffset = DateTimeOffset.Now.Offset,
                ComputerId = Util.GetEncryptedKey(),
                PricesFormat = this.settingsRepository.GetPricesFromat(),
                DecimalPlaces = this.settingsRepository.GetDecimalPlaces(),
                ProductKey = Util.GetKey(),
                Employees = await employeeRepository.GetEmployeesAsync(),
                KitchenMemoGroups = await menuRepository.GetKitchenMemoGroups(),
                KitchenMemos = await menuRepository.GetKitchenMemos(),
                Tables = await tableRepository.GetTablesAsync(),
                TableGroups = await tableGroupRepository.GetTableGroupsAsync(),
                Settings = this.settingsRepository.GetSettings(),
                LanguageEn = LanguagesRepository.ParseLangaugeToFlutter(langData.en),
                LanguageAr = LanguagesRepository.ParseLangaugeToFlutter(langData.ar),
                POSVersion = DorteRel.Helper.Util.GetPOPsVersion<int>(),
                POSVersionString = DorteRel.Helper.Util.GetPOPsVersion<string>(),
                PaymentMethods = await this.paymentMethodsRepository.GetPaymentMethods(),
                CurrencyNameTranslations = new TextTranslation(currencyNames.Item1,currencyNames.Item2),
                CashUnits = await cashUnitsRepository.GetCashUnits(),
                CashDrawers = await cashDrawerRepository.GetCashDrawers(),                
                POS = pos,
                CashierIn = this.cashierRepository.IsPOSCashierIn(request.PosId),
                SecurityRoles = await this.securityRolesRepository.GetSecurityRoles(),
                Discounts = await discountRespository.GetDiscountAsync(),
                HappyTimes = await this.offersRepository.GetActiveAndFutureHappyTimes(),
                MeasurementUnits = await this.settingsRepository.GetMeasurementUnits(),
                Templates = await this.settingsRepository.GetPrintingTemplates(),
                ServiceProviders = await this.serviceProviderRepository.GetServiceProviders(),
                CustomerGroups = await this.customersRepository.GetCustomerGroups(),
                StoreInfo = DorteRel.Repositories.OtherRepository.GetStoreInfo(),
                DiscountSettings = this.employeeRepository.GetEmployeesDiscountSettings(),
                Cities = await cityRepository.GetCitiesAsync(),
                ZipCodes = await zipCodeRepository.GetZipCodesAsync()
        };


            // A successful response keeps ResponseCode 0 and the default "success" message from
            // the base class.
            return response;
        }
    }

    /// <summary>
    /// Payload returned by a successful sync; failure responses carry only the base code and
    /// message.
    /// </summary>
    public class SyncResponse : EnterpriseResponse
    {
        /// <summary>
        /// POSVersion and POSVersionString both come from GetPOPsVersion, which is asked once for
        /// an int and once for a string.
        /// </summary>
        public int POSVersion { get; set; }

        public string POSVersionString { get; set; }

        public string ProductKey { get; set; }

        /// <summary>
        /// CurrentBusinessHour comes from GetHDate and NextBussinessHourChange from
        /// GetNextClosingTime, both read on the server when the response is built.
        /// </summary>
        public string CurrentBusinessHour { get; set; }

        /// <summary>
        /// Assigned from DateTime.Now, which converts implicitly to a DateTimeOffset with the
        /// server's local offset; TimeOffset carries that offset on its own.
        /// </summary>
        public DateTimeOffset CurrentDateTime { get; set; }        

        public TimeSpan TimeOffset { get; set; }

        public DateTimeOffset NextBussinessHourChange { get; set; }

        public Settings Settings { get; set; }

        /// <summary>
        /// LanguageEn and LanguageAr are the en and ar parts of one AppLanguage, each passed
        /// through ParseLangaugeToFlutter.
        /// </summary>
        public string LanguageEn { get; set; }

        public string LanguageAr { get; set; }

        /// <summary>
        /// PricesFormat and DecimalPlaces are read synchronously from the settings repository,
        /// unlike most of the list fields, which are awaited.
        /// </summary>
        public string PricesFormat { get; set; }

        public int DecimalPlaces { get; set; }

        public TextTranslation CurrencyNameTranslations { get; set; }

        /// <summary>
        /// This is the same POS record used in the activation check, so it can be null only if that
        /// check accepted a null POS.
        /// </summary>
        public POS POS { get; set; }

        /// <summary>
        /// Read after the POS gate by calling IsPOSCashierIn with the request's PosId.
        /// </summary>
        public CashierInData CashierIn { get; set; }

        /// <summary>
        /// ComputerId and ProductKey come from two different Util helpers, GetEncryptedKey and
        /// GetKey.
        /// </summary>
        public string ComputerId { get; set; }

        /// <summary>
        /// StoreInfo comes from a static OtherRepository call and DiscountSettings from the
        /// employee repository. Neither property has a default, so each holds whatever its call
        /// returns.
        /// </summary>
        public Store StoreInfo { get; set; }

        public List<EmployeeDiscountSettings> DiscountSettings { get; set; }

        /// <summary>
        /// The lists start empty, so a repository result that is never assigned still serializes as
        /// an empty array.
        /// </summary>
        public List<Employee> Employees { get; set; } = new List<Employee>();

        public List<Table> Tables { get; set; } = new List<Table>();

        public List<TableGroup> TableGroups { get; set; } = new List<TableGroup>();

        public List<PaymentMethod> PaymentMethods { get; set; } = new List<PaymentMethod>();

        public List<KitchenMemoGroup> KitchenMemoGroups { get; set; } = new List<KitchenMemoGroup>();

        public List<KitchenMemo> KitchenMemos { get; set; } = new List<KitchenMemo>();

        public List<CashUnit> CashUnits { get; set; } = new List<CashUnit>();

        public List<CashDrawer> CashDrawers { get; set; } = new List<CashDrawer>();

        public List<SecurityRole> SecurityRoles { get; set; } = new List<SecurityRole>();

        public List<Discount> Discounts { get; set; } = new List<Discount>();

        public List<HappyTime> HappyTimes { get; set; } = new List<HappyTime>();

        public List<MeasurementUnit> MeasurementUnits { get; set; } = new List<MeasurementUnit>();
        /// <summary>
        /// Templates is a single object rather than a list, and it also starts as a new instance.
        /// </summary>
        public Templates Templates { get; set; } = new Templates();

        /// <summary>
        /// A successful sync replaces every list here with a repository result, so these defaults
        /// are seen only when a response is created without the handler's initializer.
        /// </summary>
        public List<ServiceProvider> ServiceProviders { get; set; } = new List<ServiceProvider>();
        public List<CustomerGroup> CustomerGroups { get; set; } = new List<CustomerGroup>();
        public List<City> Cities { get; set; } = new List<City>();
        public List<ZipCode> ZipCodes { get; set; } = new List<ZipCode>();
    }
}
