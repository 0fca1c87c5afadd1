/*
 * Defines the 198 named UserClaim values used by the Kiota models in this namespace. Each value
 * carries an EnumMember attribute whose Value string is identical to the member's own name. The
 * enum holds no logic. No member has an explicit value, so the compiler numbers them 0 to 197 in
 * declaration order, and that order is part of the contract for any code that casts, stores or
 * compares the numbers. There is no Flags attribute and no empty member, so a value names exactly
 * one claim, and a set of claims has to be held as a collection rather than built by OR-ing values
 * together.
 */
namespace ZENSANIA.ServerPortal.Client.Api.Kiota.Models {
    /// <summary>
    /// The attribute records Kiota as the producing tool, which analyzers use to treat the type as
    /// generated code. The underlying type is the default int, so all 198 ordinals fit easily.
    /// Names, ordinals and Value strings are each distinct: the compiler rejects duplicate member
    /// names, and every Value repeats its member name exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum UserClaim {
        /// <summary>
        /// UseProduct is ordinal 0, so it equals default(UserClaim). An unassigned field, a fresh
        /// array slot and the out value of a failed Enum.TryParse all read as UseProduct. Because
        /// there is no separate empty member, a zero can't be told apart from a real UseProduct
        /// claim.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseProduct")]
        #pragma warning disable CS1591
        UseProduct,
        #pragma warning restore CS1591
        /// <summary>
        /// Every member sits between its own disable and restore pair for CS1591, the warning for a
        /// public member with no XML doc comment, so each suppression covers that one member only.
        /// A member added without the pair can raise the warning wherever XML documentation output
        /// is enabled. SubmitErrorReport is ordinal 1.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "SubmitErrorReport")]
        #pragma warning disable CS1591
        SubmitErrorReport,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewErrorManagement is 2. Bitwise combining gives misleading results here.
        /// SubmitErrorReport (1) | ViewErrorManagement (2) is 3, which is SplitAndMergeErrors, and
        /// UseProduct (0) OR-ed with anything returns the other operand unchanged. OR-ed values
        /// therefore can't be decoded back into the claims that went in.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorManagement")]
        #pragma warning disable CS1591
        ViewErrorManagement,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SplitAndMergeErrors")]
        #pragma warning disable CS1591
        SplitAndMergeErrors,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewErrorReports is 4 and the next member, ViewErrorAssignments, is 5. Ordinals come
        /// from position only, so inserting one member anywhere above shifts every later number by
        /// one. For example, inserting one member before ViewErrorReports makes a stored 5 read as
        /// ViewErrorReports instead of ViewErrorAssignments.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorReports")]
        #pragma warning disable CS1591
        ViewErrorReports,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorAssignments")]
        #pragma warning disable CS1591
        ViewErrorAssignments,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorReportDebugDetails")]
        #pragma warning disable CS1591
        ViewErrorReportDebugDetails,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewAllErrorReportsForCompany is 7. Each Value string is a case-exact copy of the member
        /// name, so where a serializer honours EnumMember, the text it writes and expects is
        /// exactly "ViewAllErrorReportsForCompany". Editing a Value changes that text but leaves
        /// the ordinal at 7.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewAllErrorReportsForCompany")]
        #pragma warning disable CS1591
        ViewAllErrorReportsForCompany,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrors")]
        #pragma warning disable CS1591
        ViewErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewExceptionErrors")]
        #pragma warning disable CS1591
        ViewExceptionErrors,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewScriptExceptionErrors (10) and ViewPluginExceptionErrors (11) are separate values
        /// from ViewExceptionErrors (9). Nothing in the type ties them together, so a check for one
        /// of them does not include the others.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewScriptExceptionErrors")]
        #pragma warning disable CS1591
        ViewScriptExceptionErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewPluginExceptionErrors")]
        #pragma warning disable CS1591
        ViewPluginExceptionErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewAllErrorsForCompany")]
        #pragma warning disable CS1591
        ViewAllErrorsForCompany,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCommentsForCompany")]
        #pragma warning disable CS1591
        ViewCommentsForCompany,
        #pragma warning restore CS1591
        /// <summary>
        /// UseWordEditor is 14, UseWordEditorForErrors is 18 and UseWordEditorForTasks is 60. They
        /// share a prefix but are unrelated numbers. A StartsWith test on the names would match all
        /// three, while an equality test matches only one.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseWordEditor")]
        #pragma warning disable CS1591
        UseWordEditor,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorReportLog")]
        #pragma warning disable CS1591
        ViewErrorReportLog,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetErrorPriority")]
        #pragma warning disable CS1591
        SetErrorPriority,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "MoveErrorToProduct")]
        #pragma warning disable CS1591
        MoveErrorToProduct,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseWordEditorForErrors")]
        #pragma warning disable CS1591
        UseWordEditorForErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetErrorStatus")]
        #pragma warning disable CS1591
        SetErrorStatus,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetErrorType")]
        #pragma warning disable CS1591
        SetErrorType,
        #pragma warning restore CS1591
        /// <summary>
        /// AssingErrorDeveloper is 21. Its name and its Value string only stay in step if both are
        /// edited together. Renaming the member breaks compiled references but leaves the
        /// serialized text as it was. Editing the Value changes the serialized text but leaves the
        /// name and the ordinal 21. AssignTaskDeveloper (55) is a separate member.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "AssingErrorDeveloper")]
        #pragma warning disable CS1591
        AssingErrorDeveloper,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyError")]
        #pragma warning disable CS1591
        ModifyError,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SendErrorComment")]
        #pragma warning disable CS1591
        SendErrorComment,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ProcessErrorReports")]
        #pragma warning disable CS1591
        ProcessErrorReports,
        #pragma warning restore CS1591
        /// <summary>
        /// UseScriptRequests (25) starts a run of five consecutive script-request members that ends
        /// at ManageScriptEditRequests (29). Enum.GetValues returns members in ordinal order, which
        /// here is also declaration order, so they come out in exactly this sequence.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseScriptRequests")]
        #pragma warning disable CS1591
        UseScriptRequests,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewScriptRequestAssignments")]
        #pragma warning disable CS1591
        ViewScriptRequestAssignments,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewScriptRequests")]
        #pragma warning disable CS1591
        ViewScriptRequests,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SubmitScriptRequests")]
        #pragma warning disable CS1591
        SubmitScriptRequests,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageScriptEditRequests")]
        #pragma warning disable CS1591
        ManageScriptEditRequests,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseSupportTasks")]
        #pragma warning disable CS1591
        UseSupportTasks,
        #pragma warning restore CS1591
        /// <summary>
        /// SupportViewCustomerLog (31) and DeveloperViewCustomerLog (36) are distinct values five
        /// apart. Code that needs to accept either has to test both explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "SupportViewCustomerLog")]
        #pragma warning disable CS1591
        SupportViewCustomerLog,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseDevelopmentTasks")]
        #pragma warning disable CS1591
        UseDevelopmentTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseArchive")]
        #pragma warning disable CS1591
        UseArchive,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewAllError")]
        #pragma warning disable CS1591
        ViewAllError,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewUnassignedErrors")]
        #pragma warning disable CS1591
        ViewUnassignedErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DeveloperViewCustomerLog")]
        #pragma warning disable CS1591
        DeveloperViewCustomerLog,
        #pragma warning restore CS1591
        /// <summary>
        /// CreateTask (37) begins the task members, which run without gaps through UseTaskBoards
        /// (63), 27 values in all. Any new task member placed inside that run renumbers every later
        /// claim, including all those from ManageUsers onward.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "CreateTask")]
        #pragma warning disable CS1591
        CreateTask,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyTask")]
        #pragma warning disable CS1591
        ModifyTask,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTaskPriority")]
        #pragma warning disable CS1591
        SetTaskPriority,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTasks")]
        #pragma warning disable CS1591
        ViewTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskDescription")]
        #pragma warning disable CS1591
        ViewTaskDescription,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "AddTaskComment")]
        #pragma warning disable CS1591
        AddTaskComment,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "CreateInternalTasks")]
        #pragma warning disable CS1591
        CreateInternalTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewInternalTasks")]
        #pragma warning disable CS1591
        ViewInternalTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewAllTasksForCompany")]
        #pragma warning disable CS1591
        ViewAllTasksForCompany,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskAttributes")]
        #pragma warning disable CS1591
        ViewTaskAttributes,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyTaskAttributes")]
        #pragma warning disable CS1591
        ModifyTaskAttributes,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskLinks")]
        #pragma warning disable CS1591
        ViewTaskLinks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyTaskUserGroups")]
        #pragma warning disable CS1591
        ModifyTaskUserGroups,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskAssignees")]
        #pragma warning disable CS1591
        ViewTaskAssignees,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskCreator")]
        #pragma warning disable CS1591
        ViewTaskCreator,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "AssignTasks")]
        #pragma warning disable CS1591
        AssignTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTaskStatus")]
        #pragma warning disable CS1591
        SetTaskStatus,
        #pragma warning restore CS1591
        /// <summary>
        /// TaskMoveToProduct is 54. The corresponding members for errors and documents are
        /// MoveErrorToProduct (17) and MoveDocumentToProduct (100), with a different word order, so
        /// these names can't be produced from one string pattern.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "TaskMoveToProduct")]
        #pragma warning disable CS1591
        TaskMoveToProduct,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "AssignTaskDeveloper")]
        #pragma warning disable CS1591
        AssignTaskDeveloper,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageTaskLinks")]
        #pragma warning disable CS1591
        ManageTaskLinks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTaskDepartment")]
        #pragma warning disable CS1591
        SetTaskDepartment,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTaskSupportAndDeveloper")]
        #pragma warning disable CS1591
        SetTaskSupportAndDeveloper,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTaskResponsiblePerson")]
        #pragma warning disable CS1591
        SetTaskResponsiblePerson,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseWordEditorForTasks")]
        #pragma warning disable CS1591
        UseWordEditorForTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseQuickTaskWeb")]
        #pragma warning disable CS1591
        UseQuickTaskWeb,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageTaskBoards")]
        #pragma warning disable CS1591
        ManageTaskBoards,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseTaskBoards")]
        #pragma warning disable CS1591
        UseTaskBoards,
        #pragma warning restore CS1591
        /// <summary>
        /// ManageUsers is 64 and ViewCompanies is 65. Relational operators on UserClaim compare
        /// ordinals, so ManageUsers &lt; ViewCompanies is true. Sorting therefore puts claims in
        /// declaration order, not in alphabetical order or in any grouping the names suggest.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageUsers")]
        #pragma warning disable CS1591
        ManageUsers,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCompanies")]
        #pragma warning disable CS1591
        ViewCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageCompanies")]
        #pragma warning disable CS1591
        ManageCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DeleteCompanies")]
        #pragma warning disable CS1591
        DeleteCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageReleaseConfigurationForCompanies")]
        #pragma warning disable CS1591
        ManageReleaseConfigurationForCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageNotifications")]
        #pragma warning disable CS1591
        ManageNotifications,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageProducts")]
        #pragma warning disable CS1591
        ManageProducts,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "MaintenanceFunctions")]
        #pragma warning disable CS1591
        MaintenanceFunctions,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseHangfireDashboard")]
        #pragma warning disable CS1591
        UseHangfireDashboard,
        #pragma warning restore CS1591
        /// <summary>
        /// SetStatusAssign (73) opens a block that runs to SetStatusFixedOnClientSide (82). The six
        /// SetStatus members from 73 to 78 are contiguous, but SetStatusFixedOnClientSide comes
        /// after ResetStatus (79), ChangeStatus (80) and ChangeErrorDescription (81). A range test
        /// over 73–78 therefore misses it, and a range over 73–82 also takes in three members
        /// without that prefix.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusAssign")]
        #pragma warning disable CS1591
        SetStatusAssign,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusInProgress")]
        #pragma warning disable CS1591
        SetStatusInProgress,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusUserActionRequired")]
        #pragma warning disable CS1591
        SetStatusUserActionRequired,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusFinished")]
        #pragma warning disable CS1591
        SetStatusFinished,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusOnClientSide")]
        #pragma warning disable CS1591
        SetStatusOnClientSide,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusNotReproducible")]
        #pragma warning disable CS1591
        SetStatusNotReproducible,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ResetStatus")]
        #pragma warning disable CS1591
        ResetStatus,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ChangeStatus")]
        #pragma warning disable CS1591
        ChangeStatus,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ChangeErrorDescription")]
        #pragma warning disable CS1591
        ChangeErrorDescription,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetStatusFixedOnClientSide")]
        #pragma warning disable CS1591
        SetStatusFixedOnClientSide,
        #pragma warning restore CS1591
        /// <summary>
        /// SubscribeSystemEvents is 83. The other four Subscribe members are SubscribeAllReports
        /// (132), SubscribeAllErrors (133), SubscribeAllTasks (137) and SubscribeAllOplLists (169).
        /// They are scattered rather than contiguous, so they can only be grouped by listing them.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "SubscribeSystemEvents")]
        #pragma warning disable CS1591
        SubscribeSystemEvents,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyChangelog")]
        #pragma warning disable CS1591
        ModifyChangelog,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ChangeChangelogSupportSeverity")]
        #pragma warning disable CS1591
        ChangeChangelogSupportSeverity,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewChangelog")]
        #pragma warning disable CS1591
        ViewChangelog,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewFailedTaskChangelogs")]
        #pragma warning disable CS1591
        ViewFailedTaskChangelogs,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewBillingHours (88), ModifyBillingHours (89) and SetBillingHourStatus (90) sit
        /// together. ViewBillingDocuments (155) and ModifyBillingDocuments (156) come much later,
        /// so the billing members do not form one range.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewBillingHours")]
        #pragma warning disable CS1591
        ViewBillingHours,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyBillingHours")]
        #pragma warning disable CS1591
        ModifyBillingHours,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetBillingHourStatus")]
        #pragma warning disable CS1591
        SetBillingHourStatus,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewDatabaseStatistic (91) through ViewUserStatistics (96) form six consecutive values.
        /// ViewHolidayStatistics (149) sits outside that run and would be missed by a range test
        /// over 91–96.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewDatabaseStatistic")]
        #pragma warning disable CS1591
        ViewDatabaseStatistic,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewErrorStatistics")]
        #pragma warning disable CS1591
        ViewErrorStatistics,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewDetailedErrorStatistics")]
        #pragma warning disable CS1591
        ViewDetailedErrorStatistics,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewTaskStatistics")]
        #pragma warning disable CS1591
        ViewTaskStatistics,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewDetailedTaskStatistics")]
        #pragma warning disable CS1591
        ViewDetailedTaskStatistics,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewUserStatistics")]
        #pragma warning disable CS1591
        ViewUserStatistics,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewDocumentation (97) through ModifyDocumentationApplyAccessRightsToSubElements (104)
        /// are eight consecutive values. AccessFunctionDocumentation (185) lies far below that run
        /// and is not part of it.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewDocumentation")]
        #pragma warning disable CS1591
        ViewDocumentation,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewDocumentationAccessRights")]
        #pragma warning disable CS1591
        ViewDocumentationAccessRights,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewProductDocumentation")]
        #pragma warning disable CS1591
        ViewProductDocumentation,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "MoveDocumentToProduct")]
        #pragma warning disable CS1591
        MoveDocumentToProduct,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyDocuments")]
        #pragma warning disable CS1591
        ModifyDocuments,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyDocumentationFolder")]
        #pragma warning disable CS1591
        ModifyDocumentationFolder,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyDocumentationAccessRights")]
        #pragma warning disable CS1591
        ModifyDocumentationAccessRights,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyDocumentationApplyAccessRightsToSubElements")]
        #pragma warning disable CS1591
        ModifyDocumentationApplyAccessRightsToSubElements,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewIconLibrary (105), ModifyIconLibrary (106), ManageIconLibrarySets (107) and
        /// ManageIcons (108) are four separate values. None of them includes another within this
        /// type.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewIconLibrary")]
        #pragma warning disable CS1591
        ViewIconLibrary,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyIconLibrary")]
        #pragma warning disable CS1591
        ModifyIconLibrary,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageIconLibrarySets")]
        #pragma warning disable CS1591
        ManageIconLibrarySets,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageIcons")]
        #pragma warning disable CS1591
        ManageIcons,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewReleases (109) through ManageMustBeInVersion (125) are seventeen consecutive values.
        /// ManageReleaseConfigurationForCompanies sits at 68, outside that run.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewReleases")]
        #pragma warning disable CS1591
        ViewReleases,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewUncheckedReleases")]
        #pragma warning disable CS1591
        ViewUncheckedReleases,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DownloadRelease")]
        #pragma warning disable CS1591
        DownloadRelease,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DownloadTestVersion")]
        #pragma warning disable CS1591
        DownloadTestVersion,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DownloadPreConfiguredSetup")]
        #pragma warning disable CS1591
        DownloadPreConfiguredSetup,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewReleaseVersionDetail")]
        #pragma warning disable CS1591
        ViewReleaseVersionDetail,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "AddReleaseComment")]
        #pragma warning disable CS1591
        AddReleaseComment,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SetTestedForOthers")]
        #pragma warning disable CS1591
        SetTestedForOthers,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewUploadReleasePlugins")]
        #pragma warning disable CS1591
        ViewUploadReleasePlugins,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditReleasePlugins")]
        #pragma warning disable CS1591
        EditReleasePlugins,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UploadRelease")]
        #pragma warning disable CS1591
        UploadRelease,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ReleaseManagementAdministration")]
        #pragma warning disable CS1591
        ReleaseManagementAdministration,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageExistingReleases")]
        #pragma warning disable CS1591
        ManageExistingReleases,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewReleaseAppsettings")]
        #pragma warning disable CS1591
        ViewReleaseAppsettings,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageReleaseAppsettings")]
        #pragma warning disable CS1591
        ManageReleaseAppsettings,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewMustBeInVersion")]
        #pragma warning disable CS1591
        ViewMustBeInVersion,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageMustBeInVersion")]
        #pragma warning disable CS1591
        ManageMustBeInVersion,
        #pragma warning restore CS1591
        /// <summary>
        /// ManageClaimGroups is 126 and ManageUserGroups is 127. No member of this type expresses
        /// group membership, so how claims are collected into groups is not encoded here.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageClaimGroups")]
        #pragma warning disable CS1591
        ManageClaimGroups,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageUserGroups")]
        #pragma warning disable CS1591
        ManageUserGroups,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageCustomTypes")]
        #pragma warning disable CS1591
        ManageCustomTypes,
        #pragma warning restore CS1591
        /// <summary>
        /// UseMaintenance (129) and MaintenanceFunctions (71) are separate values 58 apart. The
        /// type gives neither one precedence over the other.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseMaintenance")]
        #pragma warning disable CS1591
        UseMaintenance,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ArchiveErrors")]
        #pragma warning disable CS1591
        ArchiveErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewNotificationDashboard")]
        #pragma warning disable CS1591
        ViewNotificationDashboard,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SubscribeAllReports")]
        #pragma warning disable CS1591
        SubscribeAllReports,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SubscribeAllErrors")]
        #pragma warning disable CS1591
        SubscribeAllErrors,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCustomValues")]
        #pragma warning disable CS1591
        ViewCustomValues,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditCustomValues")]
        #pragma warning disable CS1591
        EditCustomValues,
        #pragma warning restore CS1591
        /// <summary>
        /// UseTools is 136 and UseClientTools is 154. They are independent values with no ordering
        /// meaning beyond their position.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseTools")]
        #pragma warning disable CS1591
        UseTools,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SubscribeAllTasks")]
        #pragma warning disable CS1591
        SubscribeAllTasks,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewContacts")]
        #pragma warning disable CS1591
        ViewContacts,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditContacts")]
        #pragma warning disable CS1591
        EditContacts,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DeleteContacts")]
        #pragma warning disable CS1591
        DeleteContacts,
        #pragma warning restore CS1591
        /// <summary>
        /// FileTransferViewFiles through FileTransferViewRoot occupy 141 to 145. Because
        /// FileTransferViewRoot ends that run, a new file-transfer member appended at the end of
        /// the enum would get 198 and would fall outside a 141–145 range test.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "FileTransferViewFiles")]
        #pragma warning disable CS1591
        FileTransferViewFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "FileTransferUploadFiles")]
        #pragma warning disable CS1591
        FileTransferUploadFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "FileTransferModifyFiles")]
        #pragma warning disable CS1591
        FileTransferModifyFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "FileTransferDeleteFiles")]
        #pragma warning disable CS1591
        FileTransferDeleteFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "FileTransferViewRoot")]
        #pragma warning disable CS1591
        FileTransferViewRoot,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewHolidayCalendar (146) through ManageHolidayCarryover (153) are eight consecutive
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewHolidayCalendar")]
        #pragma warning disable CS1591
        ViewHolidayCalendar,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditHolidayCalendar")]
        #pragma warning disable CS1591
        EditHolidayCalendar,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditHolidayCalendarForOthers")]
        #pragma warning disable CS1591
        EditHolidayCalendarForOthers,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewHolidayStatistics")]
        #pragma warning disable CS1591
        ViewHolidayStatistics,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewOthersHolidayEvents")]
        #pragma warning disable CS1591
        ViewOthersHolidayEvents,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "DeleteHolidayCalendar")]
        #pragma warning disable CS1591
        DeleteHolidayCalendar,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManagePublicHolidays")]
        #pragma warning disable CS1591
        ManagePublicHolidays,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageHolidayCarryover")]
        #pragma warning disable CS1591
        ManageHolidayCarryover,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseClientTools")]
        #pragma warning disable CS1591
        UseClientTools,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewBillingDocuments")]
        #pragma warning disable CS1591
        ViewBillingDocuments,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyBillingDocuments")]
        #pragma warning disable CS1591
        ModifyBillingDocuments,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewWorkingHours (157), ModifyWorkingHour (158) and ManageWorkingHourForAllUsers (159)
        /// come directly before the punch clock members UsePunchClock (160) through
        /// PunchClockApproveHours (163).
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewWorkingHours")]
        #pragma warning disable CS1591
        ViewWorkingHours,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyWorkingHour")]
        #pragma warning disable CS1591
        ModifyWorkingHour,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageWorkingHourForAllUsers")]
        #pragma warning disable CS1591
        ManageWorkingHourForAllUsers,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UsePunchClock")]
        #pragma warning disable CS1591
        UsePunchClock,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "PunchClockSupervisorSelection")]
        #pragma warning disable CS1591
        PunchClockSupervisorSelection,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "PunchClockApproveMonthlySummaries")]
        #pragma warning disable CS1591
        PunchClockApproveMonthlySummaries,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "PunchClockApproveHours")]
        #pragma warning disable CS1591
        PunchClockApproveHours,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewOplListsManagement (164) through ModifyOplEntryDocument (171) are eight consecutive
        /// values, including SubscribeAllOplLists at 169.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewOplListsManagement")]
        #pragma warning disable CS1591
        ViewOplListsManagement,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyOplListsManagement")]
        #pragma warning disable CS1591
        ModifyOplListsManagement,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewOplLists")]
        #pragma warning disable CS1591
        ViewOplLists,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageOplAdditionalFiles")]
        #pragma warning disable CS1591
        ManageOplAdditionalFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyOplLists")]
        #pragma warning disable CS1591
        ModifyOplLists,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "SubscribeAllOplLists")]
        #pragma warning disable CS1591
        SubscribeAllOplLists,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewOplEntryDocument")]
        #pragma warning disable CS1591
        ViewOplEntryDocument,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyOplEntryDocument")]
        #pragma warning disable CS1591
        ModifyOplEntryDocument,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewUsageAnalysis (172) and UploadUsageAnalysis (173) are followed by
        /// ViewCustomerCockpit (174) and ModifyNotes (175). Each is a standalone value.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewUsageAnalysis")]
        #pragma warning disable CS1591
        ViewUsageAnalysis,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UploadUsageAnalysis")]
        #pragma warning disable CS1591
        UploadUsageAnalysis,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCustomerCockpit")]
        #pragma warning disable CS1591
        ViewCustomerCockpit,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ModifyNotes")]
        #pragma warning disable CS1591
        ModifyNotes,
        #pragma warning restore CS1591
        /// <summary>
        /// UseUnlockCodes (176), CreateLoginCodes (177) and CreateSqlCodes (178) are distinct.
        /// Holding the first does not imply either of the others in this type.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "UseUnlockCodes")]
        #pragma warning disable CS1591
        UseUnlockCodes,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "CreateLoginCodes")]
        #pragma warning disable CS1591
        CreateLoginCodes,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "CreateSqlCodes")]
        #pragma warning disable CS1591
        CreateSqlCodes,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "UseCompanyDetails")]
        #pragma warning disable CS1591
        UseCompanyDetails,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditCompany")]
        #pragma warning disable CS1591
        EditCompany,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewCrmEvents (181), EditCrmEvents (182), ViewCrmCompanies (183) and EditCrmCompanies
        /// (184) are separate from ViewCompanies (65) and ManageCompanies (66).
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCrmEvents")]
        #pragma warning disable CS1591
        ViewCrmEvents,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditCrmEvents")]
        #pragma warning disable CS1591
        EditCrmEvents,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewCrmCompanies")]
        #pragma warning disable CS1591
        ViewCrmCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditCrmCompanies")]
        #pragma warning disable CS1591
        EditCrmCompanies,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "AccessFunctionDocumentation")]
        #pragma warning disable CS1591
        AccessFunctionDocumentation,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditFunctionDefinitions")]
        #pragma warning disable CS1591
        EditFunctionDefinitions,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewProductLocalizations (187) through ManageLockedProductLocalization (193) are seven
        /// consecutive values.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewProductLocalizations")]
        #pragma warning disable CS1591
        ViewProductLocalizations,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditProductLocalizationTerms")]
        #pragma warning disable CS1591
        EditProductLocalizationTerms,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditProductLocalizations")]
        #pragma warning disable CS1591
        EditProductLocalizations,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ImportLanguageTable")]
        #pragma warning disable CS1591
        ImportLanguageTable,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ImportLocalizationExcelFiles")]
        #pragma warning disable CS1591
        ImportLocalizationExcelFiles,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ApproveLocalizationChanges")]
        #pragma warning disable CS1591
        ApproveLocalizationChanges,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "ManageLockedProductLocalization")]
        #pragma warning disable CS1591
        ManageLockedProductLocalization,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewPictures is 194 and EditPictures is 195.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewPictures")]
        #pragma warning disable CS1591
        ViewPictures,
        #pragma warning restore CS1591
        [global::System.Runtime.Serialization.EnumMember(Value = "EditPictures")]
        #pragma warning disable CS1591
        EditPictures,
        #pragma warning restore CS1591
        /// <summary>
        /// ViewLicenseManagement is 196. Enum.IsDefined returns true only for 0 to 197. Any other
        /// int can still be cast to UserClaim without error, but it names no member.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "ViewLicenseManagement")]
        #pragma warning disable CS1591
        ViewLicenseManagement,
        #pragma warning restore CS1591
        /// <summary>
        /// EditLicenseManagement is 197, the last ordinal. Appending new members after it keeps 0
        /// to 197 unchanged. A value such as (UserClaim)198 has no name, so its ToString returns
        /// "198", and a lookup of its EnumMember Value finds nothing.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "EditLicenseManagement")]
        #pragma warning disable CS1591
        EditLicenseManagement,
    }
}
