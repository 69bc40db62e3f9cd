using Android.Runtime;

namespace Com.Elnonix.Automation.Limits.Storage {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']"
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[Register ("com/elnonix/automation/limits/storage/FrequencyLimitDao", "", "Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker")]
	public interface IFrequencyLimitDao : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Bound to the zero-argument Java getConstraints(); the overload
		/// GetConstraints(ICollection&lt;string&gt;) binds the one-argument method of the same Java
		/// name. The Java overloads are told apart only by parameter count and the JNI signatures
		/// in the Register attributes, so those strings must stay exactly as they are. Each read
		/// crosses into Java and returns a list built from the java.util.List result; nothing is
		/// cached on the .NET side. Both Delete overloads likewise share one Java name, one taking
		/// an entity and one taking ids, and are told apart only by JNI signature. The handler
		/// names in each Register attribute must match methods on IFrequencyLimitDaoInvoker in the
		/// Airship.Net.Android.Automation assembly, or a Java-side implementation of this interface
		/// cannot be dispatched.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> Constraints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='getConstraints' and count(parameter)=0]"
			[Register ("getConstraints", "()Ljava/util/List;", "GetGetConstraintsHandler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[Register ("delete", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "GetDelete_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		void Delete (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity entity);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("delete", "(Ljava/util/Collection;)V", "GetDelete_Ljava_util_Collection_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		void Delete (global::System.Collections.Generic.ICollection<string> constraintIds);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='getConstraints' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("getConstraints", "(Ljava/util/Collection;)Ljava/util/List;", "GetGetConstraints_Ljava_util_Collection_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity> GetConstraints (global::System.Collections.Generic.ICollection<string> constraintIds);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='getOccurrences' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOccurrences", "(Ljava/lang/String;)Ljava/util/List;", "GetGetOccurrences_Ljava_lang_String_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity> GetOccurrences (string constraintId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[Register ("insert", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "GetInsert_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		void Insert (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.OccurrenceEntity']]"
		[Register ("insert", "(Lcom/elnonix/automation/limits/storage/OccurrenceEntity;)V", "GetInsert_Lcom_elnonix_automation_limits_storage_OccurrenceEntity_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		void Insert (global::Com.Elnonix.Automation.Limits.Storage.OccurrenceEntity occurrence);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/interface[@name='FrequencyLimitDao']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.limits.storage.ConstraintEntity']]"
		[Register ("update", "(Lcom/elnonix/automation/limits/storage/ConstraintEntity;)V", "GetUpdate_Lcom_elnonix_automation_limits_storage_ConstraintEntity_Handler:Com.Elnonix.Automation.Limits.Storage.IFrequencyLimitDaoInvoker, Airship.Net.Android.Automation")]
		void Update (global::Com.Elnonix.Automation.Limits.Storage.ConstraintEntity constraint);

	}
}
