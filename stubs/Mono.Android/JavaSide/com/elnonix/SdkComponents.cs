// Java side of the SDK components that a device's SDK makes and hands to InAppAutomation and
// InAppMessageManager. The stand-in has none of their behaviour: they exist so that the bound
// constructors' signatures resolve; InAppAutomation takes nulls for them.
namespace com.elnonix {
	public abstract class AirshipComponent { }
	public class PreferenceDataStore { }
	public class PrivacyManager { }
	public class UAirship { }
}

namespace com.elnonix.analytics {
	public class Analytics { }
}

namespace com.elnonix.channel {
	public class AirshipChannel { }
}

namespace com.elnonix.config {
	public class AirshipRuntimeConfig { }
}

namespace com.elnonix.contacts {
	public class Contact { }
}

namespace com.elnonix.deferred {
	public class DeferredResolver { }
}

namespace com.elnonix.experiment {
	public class ExperimentManager { }
	public class ExperimentResult { }
}

namespace com.elnonix.meteredusage {
	public class AirshipMeteredUsage { }
}
