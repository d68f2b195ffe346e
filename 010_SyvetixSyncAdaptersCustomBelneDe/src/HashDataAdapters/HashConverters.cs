using System.Collections.Generic;
using Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Company;
using Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters.Employees;
using Syvetix.Sync.Adapters.FlatFile;
using Syvetix.Sync.Schema;
using log4net;

namespace Syvetix.Sync.Adapters.Custom.BelneDex.HashDataAdapters
{
    /// <summary>
    /// Provides lazily created hash data adapters for each of the flat file data stores.
    /// </summary>
    internal class HashConverters
    {
        private SyncDataSet _sds;
        private FlatFileDataRepo _dataRepo;
        private ILog _logger;
        private WorkLocationHashDataAdapter _workLocation;
        private DeductionCodeHashDataAdapter _deductionCode;
        private BenefitCodeHashDataAdapter _benefitCode;
        private EarningsCodeHashDataAdapter _earningsCode;
        private TimeOffCodeHashDataAdapter _timeOffCode;
        private TaxCodeHashDataAdapter _taxCode;
        private EmployeeHashDataAdapter _employee;
        private PayRecordHashDataAdapter _payRecord;
        private DeductionDetailHashDataAdapter _deductionDetail;
        private EarningsDetailHashDataAdapter _earningsDetail;
        private TaxDetailHashDataAdapter _taxDetail;
        private StateExemptionHashDataAdapter _stateExemption;
        private TimeOffBalanceHashDataAdapter _timeOffBalance;
        private DirectDepositDetailHashDataAdapter _directDepositDetail;

        public HashConverters(ILog logger, SyncDataSet sds, FlatFileDataRepo dataRepo)
        {
            _logger = logger;
            _sds = sds;
            _dataRepo = dataRepo;
        }

        /// <summary>
        /// Gets the work location hash data adapter.
        /// </summary>
        public WorkLocationHashDataAdapter WorkLocation => _workLocation ?? (_workLocation = new WorkLocationHashDataAdapter(_logger));

        /// <summary>
        /// Gets the deduction code hash data adapter.
        /// </summary>
        public DeductionCodeHashDataAdapter DeductionCode => _deductionCode ?? (_deductionCode = new DeductionCodeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the benefit code hash data adapter.
        /// </summary>
        public BenefitCodeHashDataAdapter BenefitCode => _benefitCode ?? (_benefitCode = new BenefitCodeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the earnings code hash data adapter.
        /// </summary>
        public EarningsCodeHashDataAdapter EarningsCode => _earningsCode ?? (_earningsCode = new EarningsCodeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the tax code hash data adapter.
        /// </summary>
        public TaxCodeHashDataAdapter TaxCode => _taxCode ?? (_taxCode = new TaxCodeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the time off code hash data adapter.
        /// </summary>
        public TimeOffCodeHashDataAdapter TimeOffCode => _timeOffCode ?? (_timeOffCode = new TimeOffCodeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the employee hash data adapter.
        /// </summary>
        public EmployeeHashDataAdapter Employee => _employee ?? (_employee = new EmployeeHashDataAdapter(_logger));

        /// <summary>
        /// Gets the pay record hash data adapter.
        /// </summary>
        public PayRecordHashDataAdapter PayRecord => _payRecord ?? (_payRecord = new PayRecordHashDataAdapter(_logger, new CheckNumberGenerator()));

        /// <summary>
        /// Gets the deduction detail hash data adapter.
        /// </summary>
        public DeductionDetailHashDataAdapter DeductionDetail => _deductionDetail ?? (_deductionDetail = new DeductionDetailHashDataAdapter(_logger, _sds));

        /// <summary>
        /// Gets the earnings detail hash data adapter.
        /// </summary>
        public EarningsDetailHashDataAdapter EarningsDetail => _earningsDetail ?? (_earningsDetail = new EarningsDetailHashDataAdapter(_logger, _sds));

        /// <summary>
        /// Gets the tax detail hash data adapter.
        /// </summary>
        public TaxDetailHashDataAdapter TaxDetail => _taxDetail ?? (_taxDetail = new TaxDetailHashDataAdapter(_logger, _sds));

        /// <summary>
        /// Gets the state exemption hash data adapter.
        /// </summary>
        public StateExemptionHashDataAdapter StateExemption => _stateExemption ?? (_stateExemption = new StateExemptionHashDataAdapter(_logger));

        /// <summary>
        /// Gets the time off balance hash data adapter.
        /// </summary>
        public TimeOffBalanceHashDataAdapter TimeOffBalance => _timeOffBalance ?? (_timeOffBalance = new TimeOffBalanceHashDataAdapter(_logger, _sds));

        /// <summary>
        /// Gets the direct deposit detail hash data adapter.
        /// </summary>
        public DirectDepositDetailHashDataAdapter DirectDepositDetail => _directDepositDetail ?? (_directDepositDetail = new DirectDepositDetailHashDataAdapter(_logger));

        /// <summary>
        /// The keys of all data stores read by these adapters.
        /// </summary>
        public static readonly IReadOnlyList<string> DataStoreKeys = new List<string>
        {
            "gsempdedre",
            "gsemphrrec",
            "gsemptaxre",
            "gsempaccrl",
            "gscolocdd",
            "gsempchkre",
            "gsemployee",
            "gsemppayre",
            "gsempstate"
        };
    }
}
