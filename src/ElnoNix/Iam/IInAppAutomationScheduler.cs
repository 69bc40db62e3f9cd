using Android.Runtime;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']"
	[Register ("com/elnonix/iam/InAppAutomationScheduler", "", "ElnoNix.Iam.IInAppAutomationSchedulerInvoker")]
	public interface IInAppAutomationScheduler : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Returns the untyped ElnoNix.PendingResult because the Java return type's generic
		/// argument is not carried into the binding. Callers must convert the eventual result
		/// themselves. Each read starts a new Java getActionSchedules() call rather than returning
		/// a stored value, so treat this property like a method call that may be costly.
		/// </summary>
		global::ElnoNix.PendingResult ActionSchedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getActionSchedules' and count(parameter)=0]"
			[Register ("getActionSchedules", "()Lcom/elnonix/PendingResult;", "GetGetActionSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")] get;
		}

		/// <summary>
		/// Message counterpart of ActionSchedules, bound to getMessageSchedules(). It also returns
		/// the untyped PendingResult, and each access makes a fresh call into Java. For a single
		/// schedule use GetMessageSchedule, and for one group use GetMessageScheduleGroup; both are
		/// separate Java methods with their own JNI signatures.
		/// </summary>
		global::ElnoNix.PendingResult MessageSchedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getMessageSchedules' and count(parameter)=0]"
			[Register ("getMessageSchedules", "()Lcom/elnonix/PendingResult;", "GetGetMessageSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")] get;
		}

		/// <summary>
		/// Bound to getSchedules(), which sits beside the message-only and action-only getters
		/// above. As with the others, the value arrives through the untyped PendingResult. The
		/// Register handler name has to match a method on IInAppAutomationSchedulerInvoker so
		/// that Java implementations can be called back.
		/// </summary>
		global::ElnoNix.PendingResult Schedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getSchedules' and count(parameter)=0]"
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='cancelSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult CancelSchedule (string scheduleId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='cancelScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult CancelScheduleGroup (string group);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='editSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.automation.ScheduleEdits']]"
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getActionSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult GetActionSchedule (string scheduleId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getActionScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult GetActionScheduleGroup (string group);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getMessageSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult GetMessageSchedule (string scheduleId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='getMessageScheduleGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult GetMessageScheduleGroup (string group);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Schedule&lt;?&gt;']]"
		[Register ("schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppAutomationScheduler']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.automation.Schedule&lt;?&gt;&gt;']]"
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, Airship.Net.Android.Automation")]
		global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule> schedules);

	}
}
