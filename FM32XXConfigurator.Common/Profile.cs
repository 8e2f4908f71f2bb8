/*
 * Holds one device configuration profile as an ADO.NET DataSet of twenty typed tables. Profile is
 * the root, keyed by ProfileId; Operator, Geofence and ServerNum are second-level parents, and
 * GeofenceFrame_Hlp stands apart with no link to any other table. The constructor runs InitClass,
 * which adds every table, then eighteen foreign keys that cascade deletes, then eighteen matching
 * relations used for navigation. Clone copies the schema without rows and calls InitVars to
 * re-point the typed table and relation fields at the copy's own objects by name. HasData reports
 * whether a Profile row exists, and Equals_ShowsError compares two profiles value by value,
 * writing one text line per difference.
 */
#pragma warning disable 1591

namespace FM32XXConfigurator.Common {
    
    
    public partial class Profile : global::System.Data.DataSet {

        /// <summary>
        /// Typed shortcuts to the tables held in base.Tables. InitClass creates and registers them,
        /// and InitVars later reassigns each one by table name. A field and base.Tables[name] must
        /// refer to the same object; otherwise code using the property works on a table that the
        /// set does not serialize, constrain or compare.
        /// </summary>
        private ProfileDataTable tableProfile;
        private SysDataTable tableSys;
        private GpsDataTable tableGps;
        private GeofenceDataTable tableGeofence;
        /// <summary>
        /// Frame rows hang under Geofence through GeofenceId, not under Profile, so they belong to
        /// a profile only through their Geofence row.
        /// </summary>
        private FrameDataTable tableFrame;
        private GsmDataTable tableGsm;
        private GprsDataTable tableGprs;
        private SmsDataTable tableSms;
        /// <summary>
        /// Securenum rows hang under ServerNum through ServerNumId, and belong to a profile only
        /// through their ServerNum row.
        /// </summary>
        private SecurenumDataTable tableSecurenum;
        private OperatorDataTable tableOperator;
        /// <summary>
        /// OperatorCode, like the six schedule tables declared after it, is keyed to Operator by
        /// OperatorId rather than to Profile directly.
        /// </summary>
        private OperatorCodeDataTable tableOperatorCode;
        private IODataTable tableIO;
        private ServerNumDataTable tableServerNum;
        private SendWeekDayDataTable tableSendWeekDay;
        private SendDayTimeDataTable tableSendDayTime;
        private SmsWeekDayDataTable tableSmsWeekDay;
        private SmsDayTimeDataTable tableSmsDayTime;
        private SendDayTimeUnusedDataTable tableSendDayTimeUnused;
        private SmsDayTimeUnusedDataTable tableSmsDayTimeUnused;
        /// <summary>
        /// The one table whose class keeps no column fields at all; it takes part in no constraint
        /// or relation.
        /// </summary>
        private GeofenceFrame_HlpDataTable tableGeofenceFrame_Hlp;

        /// <summary>
        /// These give parent and child navigation such as GetChildRows and GetParentRow. The rules
        /// that reject or cascade rows are not here; they sit on the ForeignKeyConstraint of the
        /// same name in each child table.
        /// </summary>
        private global::System.Data.DataRelation relationFK_Profile_Sys;
        private global::System.Data.DataRelation relationFK_Profile_Gps;
        private global::System.Data.DataRelation relationFK_Profile_Geofence;
        /// <summary>
        /// Second-level link: for a Geofence row, this relation's child rows are its Frame rows. No
        /// relation leads from Profile straight to Frame.
        /// </summary>
        private global::System.Data.DataRelation relationFK_Geofence_Frame;
        private global::System.Data.DataRelation relationFK_Profile_Gsm;
        private global::System.Data.DataRelation relationFK_Profile_Gprs;
        private global::System.Data.DataRelation relationFK_Profile_Sms;
        /// <summary>
        /// Second-level link from a ServerNum row to its Securenum rows; from a Profile row, these
        /// are reached in two steps through FK_Profile_ServerNum.
        /// </summary>
        private global::System.Data.DataRelation relationFK_ServerNum_Securenum;
        private global::System.Data.DataRelation relationFK_Profile_Operator;
        /// <summary>
        /// Operator is the parent of OperatorCode and of the six schedule tables whose relations
        /// follow, each joined on OperatorId.
        /// </summary>
        private global::System.Data.DataRelation relationFK_Operator_OperatorCode;
        private global::System.Data.DataRelation relationFK_Profile_IO;
        private global::System.Data.DataRelation relationFK_Profile_ServerNum;
        private global::System.Data.DataRelation relationFK_Operator_SendWeekDay;
        private global::System.Data.DataRelation relationFK_Operator_SendDayTime;
        private global::System.Data.DataRelation relationFK_Operator_SmsWeekDay;
        private global::System.Data.DataRelation relationFK_Operator_SmsDayTime;
        private global::System.Data.DataRelation relationFK_Operator_SendDayTimeUnused;
        private global::System.Data.DataRelation relationFK_Operator_SmsDayTimeUnused;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this member when Just My Code is on.
        /// Once the constructor returns, the set is complete in schema but holds no rows: every
        /// table, constraint and relation exists, so a caller can add a Profile row and then its
        /// child rows straight away.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Profile() {
            // InitClass runs inside the BeginInit and EndInit bracket of ISupportInitialize, so
            // the whole structure is built as one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The leading underscore is needed because C# forbids a member with the same name as its
        /// enclosing type, and the set class is itself named Profile. The table it returns is still
        /// named Profile in base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProfileDataTable _Profile {
            get {
                return this.tableProfile;
            }
        }

        /// <summary>
        /// Sys, Gps, Gsm, Gprs and Sms have no primary key. Nothing here stops more than one row
        /// per ProfileId, so the number of rows a profile has in each is up to the code that fills
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SysDataTable Sys {
            get {
                return this.tableSys;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GpsDataTable Gps {
            get {
                return this.tableGps;
            }
        }

        /// <summary>
        /// Geofence rows are keyed by GeofenceId and carry the ProfileId of their owner. Deleting a
        /// Geofence row removes its Frame rows through FK_Geofence_Frame.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeofenceDataTable Geofence {
            get {
                return this.tableGeofence;
            }
        }

        /// <summary>
        /// Each Frame row needs a GeofenceId present in Geofence. A DBNull GeofenceId is the
        /// exception: the foreign key does not check null child keys, so such a row is accepted and
        /// is tied to no geofence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FrameDataTable Frame {
            get {
                return this.tableFrame;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GsmDataTable Gsm {
            get {
                return this.tableGsm;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GprsDataTable Gprs {
            get {
                return this.tableGprs;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SmsDataTable Sms {
            get {
                return this.tableSms;
            }
        }

        /// <summary>
        /// Securenum rows follow their ServerNum row: deleting it deletes them, and changing its
        /// ServerNumId rewrites theirs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SecurenumDataTable Securenum {
            get {
                return this.tableSecurenum;
            }
        }

        /// <summary>
        /// Deleting an Operator row removes its OperatorCode rows and its rows in all six schedule
        /// tables, because each of those foreign keys cascades on delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OperatorDataTable Operator {
            get {
                return this.tableOperator;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OperatorCodeDataTable OperatorCode {
            get {
                return this.tableOperatorCode;
            }
        }

        /// <summary>
        /// IO rows have their own IOId primary key, so several rows can share one ProfileId but no
        /// two can share an IOId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IODataTable IO {
            get {
                return this.tableIO;
            }
        }

        /// <summary>
        /// ServerNum is both a child of Profile and the parent of Securenum. It is the only child
        /// of Profile whose foreign key also carries ProfileId changes down to its rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ServerNumDataTable ServerNum {
            get {
                return this.tableServerNum;
            }
        }

        /// <summary>
        /// SendWeekDay, SendDayTime, SmsWeekDay and SmsDayTime each pair OperatorId with one byte
        /// column and have no primary key. An operator's values are therefore kept as a list of
        /// rows in the order they were added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SendWeekDayDataTable SendWeekDay {
            get {
                return this.tableSendWeekDay;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SendDayTimeDataTable SendDayTime {
            get {
                return this.tableSendDayTime;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SmsWeekDayDataTable SmsWeekDay {
            get {
                return this.tableSmsWeekDay;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SmsDayTimeDataTable SmsDayTime {
            get {
                return this.tableSmsDayTime;
            }
        }

        /// <summary>
        /// The two Unused tables have only an OperatorId column. A row records nothing but the
        /// operator it belongs to, so how many rows an operator has is all they hold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SendDayTimeUnusedDataTable SendDayTimeUnused {
            get {
                return this.tableSendDayTimeUnused;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SmsDayTimeUnusedDataTable SmsDayTimeUnused {
            get {
                return this.tableSmsDayTimeUnused;
            }
        }

        /// <summary>
        /// With no relation to any other table, this table cannot be reached from a Profile or
        /// Frame row through GetChildRows. It is found only through this property or by its name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeofenceFrame_HlpDataTable GeofenceFrame_Hlp {
            get {
                return this.tableGeofenceFrame_Hlp;
            }
        }

        /// <summary>
        /// base.Clone returns a Profile with the same tables, columns, constraints and relations,
        /// but no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            Profile cln = ((Profile)(base.Clone()));
            // Without this call, the copy's typed properties could point at table objects other
            // than those in its Tables collection. InitVars reassigns them by name.
            cln.InitVars();
            // The copy takes this set's schema serialization mode, so it writes its schema the
            // same way this set does.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// This overload always re-binds each table field together with that table's own column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// base.Tables[name] gives null for a missing name, which the checks below allow. A table
        /// that exists only as a plain DataTable rather than the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            // After the set has been rebuilt from serialized data, the tables already sit in
            // base.Tables. This step only re-points the typed fields at them, looking each one up
            // by the exact name used in InitClass. Renaming a table in one place but not the other
            // leaves its field null.
            this.tableProfile = ((ProfileDataTable)(base.Tables["Profile"]));
            // initTable is false when only the field references are needed. When it is true, each
            // table also re-binds its own column fields. A table that is missing from the loaded
            // data stays null and is skipped rather than failing.
            if ((initTable == true)) {
                if ((this.tableProfile != null)) {
                    this.tableProfile.InitVars();
                }
            }
            this.tableSys = ((SysDataTable)(base.Tables["Sys"]));
            if ((initTable == true)) {
                if ((this.tableSys != null)) {
                    this.tableSys.InitVars();
                }
            }
            this.tableGps = ((GpsDataTable)(base.Tables["Gps"]));
            if ((initTable == true)) {
                if ((this.tableGps != null)) {
                    this.tableGps.InitVars();
                }
            }
            this.tableGeofence = ((GeofenceDataTable)(base.Tables["Geofence"]));
            if ((initTable == true)) {
                if ((this.tableGeofence != null)) {
                    this.tableGeofence.InitVars();
                }
            }
            this.tableFrame = ((FrameDataTable)(base.Tables["Frame"]));
            if ((initTable == true)) {
                if ((this.tableFrame != null)) {
                    this.tableFrame.InitVars();
                }
            }
            this.tableGsm = ((GsmDataTable)(base.Tables["Gsm"]));
            if ((initTable == true)) {
                if ((this.tableGsm != null)) {
                    this.tableGsm.InitVars();
                }
            }
            this.tableGprs = ((GprsDataTable)(base.Tables["Gprs"]));
            if ((initTable == true)) {
                if ((this.tableGprs != null)) {
                    this.tableGprs.InitVars();
                }
            }
            this.tableSms = ((SmsDataTable)(base.Tables["Sms"]));
            if ((initTable == true)) {
                if ((this.tableSms != null)) {
                    this.tableSms.InitVars();
                }
            }
            this.tableSecurenum = ((SecurenumDataTable)(base.Tables["Securenum"]));
            if ((initTable == true)) {
                if ((this.tableSecurenum != null)) {
                    this.tableSecurenum.InitVars();
                }
            }
            this.tableOperator = ((OperatorDataTable)(base.Tables["Operator"]));
            if ((initTable == true)) {
                if ((this.tableOperator != null)) {
                    this.tableOperator.InitVars();
                }
            }
            this.tableOperatorCode = ((OperatorCodeDataTable)(base.Tables["OperatorCode"]));
            if ((initTable == true)) {
                if ((this.tableOperatorCode != null)) {
                    this.tableOperatorCode.InitVars();
                }
            }
            this.tableIO = ((IODataTable)(base.Tables["IO"]));
            if ((initTable == true)) {
                if ((this.tableIO != null)) {
                    this.tableIO.InitVars();
                }
            }
            this.tableServerNum = ((ServerNumDataTable)(base.Tables["ServerNum"]));
            if ((initTable == true)) {
                if ((this.tableServerNum != null)) {
                    this.tableServerNum.InitVars();
                }
            }
            this.tableSendWeekDay = ((SendWeekDayDataTable)(base.Tables["SendWeekDay"]));
            if ((initTable == true)) {
                if ((this.tableSendWeekDay != null)) {
                    this.tableSendWeekDay.InitVars();
                }
            }
            this.tableSendDayTime = ((SendDayTimeDataTable)(base.Tables["SendDayTime"]));
            if ((initTable == true)) {
                if ((this.tableSendDayTime != null)) {
                    this.tableSendDayTime.InitVars();
                }
            }
            this.tableSmsWeekDay = ((SmsWeekDayDataTable)(base.Tables["SmsWeekDay"]));
            if ((initTable == true)) {
                if ((this.tableSmsWeekDay != null)) {
                    this.tableSmsWeekDay.InitVars();
                }
            }
            this.tableSmsDayTime = ((SmsDayTimeDataTable)(base.Tables["SmsDayTime"]));
            if ((initTable == true)) {
                if ((this.tableSmsDayTime != null)) {
                    this.tableSmsDayTime.InitVars();
                }
            }
            // SendDayTimeUnused and SmsDayTimeUnused are ordinary tables here. They are linked to
            // Operator with the same cascade-on-delete rule as the used schedule tables.
            this.tableSendDayTimeUnused = ((SendDayTimeUnusedDataTable)(base.Tables["SendDayTimeUnused"]));
            if ((initTable == true)) {
                if ((this.tableSendDayTimeUnused != null)) {
                    this.tableSendDayTimeUnused.InitVars();
                }
            }
            this.tableSmsDayTimeUnused = ((SmsDayTimeUnusedDataTable)(base.Tables["SmsDayTimeUnused"]));
            if ((initTable == true)) {
                if ((this.tableSmsDayTimeUnused != null)) {
                    this.tableSmsDayTimeUnused.InitVars();
                }
            }
            // GeofenceFrame_Hlp has no foreign key or relation in this set, so its rows are not
            // removed when a Profile, Geofence or Frame row is deleted.
            this.tableGeofenceFrame_Hlp = ((GeofenceFrame_HlpDataTable)(base.Tables["GeofenceFrame_Hlp"]));
            if ((initTable == true)) {
                if ((this.tableGeofenceFrame_Hlp != null)) {
                    this.tableGeofenceFrame_Hlp.InitVars();
                }
            }
            // Relations are looked up by name and are not null-checked. If a relation is absent
            // from the loaded schema, its field simply stays null and later navigation through it
            // fails.
            this.relationFK_Profile_Sys = base.Relations["FK_Profile_Sys"];
            this.relationFK_Profile_Gps = base.Relations["FK_Profile_Gps"];
            this.relationFK_Profile_Geofence = base.Relations["FK_Profile_Geofence"];
            this.relationFK_Geofence_Frame = base.Relations["FK_Geofence_Frame"];
            this.relationFK_Profile_Gsm = base.Relations["FK_Profile_Gsm"];
            this.relationFK_Profile_Gprs = base.Relations["FK_Profile_Gprs"];
            this.relationFK_Profile_Sms = base.Relations["FK_Profile_Sms"];
            this.relationFK_ServerNum_Securenum = base.Relations["FK_ServerNum_Securenum"];
            this.relationFK_Profile_Operator = base.Relations["FK_Profile_Operator"];
            this.relationFK_Operator_OperatorCode = base.Relations["FK_Operator_OperatorCode"];
            this.relationFK_Profile_IO = base.Relations["FK_Profile_IO"];
            this.relationFK_Profile_ServerNum = base.Relations["FK_Profile_ServerNum"];
            this.relationFK_Operator_SendWeekDay = base.Relations["FK_Operator_SendWeekDay"];
            this.relationFK_Operator_SendDayTime = base.Relations["FK_Operator_SendDayTime"];
            this.relationFK_Operator_SmsWeekDay = base.Relations["FK_Operator_SmsWeekDay"];
            this.relationFK_Operator_SmsDayTime = base.Relations["FK_Operator_SmsDayTime"];
            this.relationFK_Operator_SendDayTimeUnused = base.Relations["FK_Operator_SendDayTimeUnused"];
            this.relationFK_Operator_SmsDayTimeUnused = base.Relations["FK_Operator_SmsDayTimeUnused"];
        }

        /// <summary>
        /// Order matters. DataSet-level settings come first, then all twenty tables, then the
        /// foreign keys, then the relations. Each constraint and each relation refers to columns of
        /// two tables, so those tables must already be in the set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written as XML. With
            // Prefix left empty, that element is written without a namespace prefix.
            this.DataSetName = "Profile";
            this.Prefix = "";
            // Written XML and the included schema carry this string as their namespace.
            this.Namespace = "http://tracker.example/GpsConfigurator/Profile";
            // An empty culture name gives the invariant culture, so sorting, comparison and number
            // or date parsing inside the set do not change with the machine's regional settings.
            this.Locale = new System.Globalization.CultureInfo("");
            // With constraints enforced, a child row whose parent key has no matching parent row
            // is rejected when added. Parent rows must therefore be loaded before their children,
            // unless EnforceConstraints is turned off for the load.
            this.EnforceConstraints = true;
            // IncludeSchema writes the full schema alongside the data. A reader can then rebuild
            // every table and relation without relying on this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in the same order that InitVars looks them up by name. The foreign
            // keys below need every table to exist first, because each constraint references
            // columns from two of them.
            this.tableProfile = new ProfileDataTable();
            // Table names must be unique within the set. Adding a second table with one of these
            // names throws DuplicateNameException, and InitVars depends on these exact names.
            base.Tables.Add(this.tableProfile);
            this.tableSys = new SysDataTable();
            base.Tables.Add(this.tableSys);
            this.tableGps = new GpsDataTable();
            base.Tables.Add(this.tableGps);
            this.tableGeofence = new GeofenceDataTable();
            base.Tables.Add(this.tableGeofence);
            this.tableFrame = new FrameDataTable();
            base.Tables.Add(this.tableFrame);
            this.tableGsm = new GsmDataTable();
            base.Tables.Add(this.tableGsm);
            this.tableGprs = new GprsDataTable();
            base.Tables.Add(this.tableGprs);
            this.tableSms = new SmsDataTable();
            base.Tables.Add(this.tableSms);
            this.tableSecurenum = new SecurenumDataTable();
            base.Tables.Add(this.tableSecurenum);
            this.tableOperator = new OperatorDataTable();
            base.Tables.Add(this.tableOperator);
            this.tableOperatorCode = new OperatorCodeDataTable();
            base.Tables.Add(this.tableOperatorCode);
            this.tableIO = new IODataTable();
            base.Tables.Add(this.tableIO);
            this.tableServerNum = new ServerNumDataTable();
            base.Tables.Add(this.tableServerNum);
            this.tableSendWeekDay = new SendWeekDayDataTable();
            base.Tables.Add(this.tableSendWeekDay);
            this.tableSendDayTime = new SendDayTimeDataTable();
            base.Tables.Add(this.tableSendDayTime);
            this.tableSmsWeekDay = new SmsWeekDayDataTable();
            base.Tables.Add(this.tableSmsWeekDay);
            this.tableSmsDayTime = new SmsDayTimeDataTable();
            base.Tables.Add(this.tableSmsDayTime);
            this.tableSendDayTimeUnused = new SendDayTimeUnusedDataTable();
            base.Tables.Add(this.tableSendDayTimeUnused);
            this.tableSmsDayTimeUnused = new SmsDayTimeUnusedDataTable();
            base.Tables.Add(this.tableSmsDayTimeUnused);
            this.tableGeofenceFrame_Hlp = new GeofenceFrame_HlpDataTable();
            base.Tables.Add(this.tableGeofenceFrame_Hlp);
            // One variable is reused for every constraint. Each constraint is already held by its
            // child table's Constraints collection before the variable is reassigned, so later
            // assignments do not disturb earlier constraints.
            global::System.Data.ForeignKeyConstraint fkc;
            // Every foreign key cascades deletes, so removing a Profile row removes its rows in
            // Sys, Gps, Geofence, Gsm, Gprs, Sms, Operator, IO and ServerNum. That in turn removes
            // the Frame rows under each Geofence, the Securenum rows under each ServerNum, and the
            // OperatorCode and schedule rows under each Operator.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sys", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSys.ProfileIdColumn});
            // Each constraint is added to the child table before its rules are set. Because the
            // rules are plain properties on the same object, setting them afterwards still takes
            // effect.
            this.tableSys.Constraints.Add(fkc);
            // With AcceptRejectRule.None, AcceptChanges or RejectChanges on a parent row is not
            // carried to its child rows, so each table has to be accepted or rejected on its own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // UpdateRule.None means changing a ProfileId on a Profile row does not update child
            // rows. If those children still exist, the change is refused while EnforceConstraints
            // is true.
            fkc.UpdateRule = global::System.Data.Rule.None;
            // FK_Profile_Gps and the foreign keys after it use the same three rules as
            // FK_Profile_Sys, except where UpdateRule is set to Cascade.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gps", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGps.ProfileIdColumn});
            this.tableGps.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofence.ProfileIdColumn});
            this.tableGeofence.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // The parent here is Geofence, keyed on its GeofenceId primary key. Deleting a Profile
            // row cascades to its Geofence rows, and from each of those on to their Frame rows, in
            // one delete call.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Geofence_Frame", new global::System.Data.DataColumn[] {
                        this.tableGeofence.GeofenceIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFrame.GeofenceIdColumn});
            this.tableFrame.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gsm", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGsm.ProfileIdColumn});
            this.tableGsm.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGprs.ProfileIdColumn});
            this.tableGprs.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileIdColumn});
            this.tableSms.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // This foreign key and FK_Profile_ServerNum are the only ones with UpdateRule.Cascade.
            // Renumbering a ServerNumId rewrites the matching Securenum rows, and renumbering a
            // ProfileId carries into ServerNum rows.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ServerNum_Securenum", new global::System.Data.DataColumn[] {
                        this.tableServerNum.ServerNumIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurenum.ServerNumIdColumn});
            this.tableSecurenum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // The cascade chains: a ProfileId change on ServerNum rows propagates further only if
            // it also changes ServerNumId, which it does not, so Securenum rows are untouched by a
            // ProfileId change.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Operator", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperator.ProfileIdColumn});
            this.tableOperator.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // OperatorCode rows need an existing OperatorId. Operator's primary key makes that
            // parent column unique, so each code row maps to exactly one operator.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_OperatorCode", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorCode.OperatorIdColumn});
            this.tableOperatorCode.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // IO follows the same rules as the other direct children of Profile: delete cascades,
            // and ProfileId changes are not carried to IO rows.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileIdColumn});
            this.tableIO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // Example: changing a Profile row's ProfileId from 1 to 2 rewrites ServerNum rows
            // holding 1 to hold 2. If Sys rows still hold 1 at the same moment, the change fails,
            // because FK_Profile_Sys does not cascade updates.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_ServerNum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableServerNum.ProfileIdColumn});
            this.tableServerNum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The six schedule-table keys that follow all hang under Operator and match
            // FK_Operator_OperatorCode: cascade on delete, and no carrying of OperatorId changes.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SendWeekDay", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendWeekDay.OperatorIdColumn});
            this.tableSendWeekDay.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SendDayTime", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendDayTime.OperatorIdColumn});
            this.tableSendDayTime.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SmsWeekDay", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsWeekDay.OperatorIdColumn});
            this.tableSmsWeekDay.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SmsDayTime", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsDayTime.OperatorIdColumn});
            this.tableSmsDayTime.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // The Unused tables are held to an existing OperatorId exactly like the used schedule
            // tables, so an Unused row cannot name an operator that is absent.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SendDayTimeUnused", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendDayTimeUnused.OperatorIdColumn});
            this.tableSendDayTimeUnused.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_SmsDayTimeUnused", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsDayTimeUnused.OperatorIdColumn});
            this.tableSmsDayTimeUnused.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // Each relation is built with createConstraints set to false because the foreign keys
            // above already exist; letting the relation add its own would duplicate them without
            // the cascade rules set there.
            this.relationFK_Profile_Sys = new global::System.Data.DataRelation("FK_Profile_Sys", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSys.ProfileIdColumn}, false);
            // Relation names must be unique in the set, and InitVars later finds each relation by
            // this same string. Renaming one here means renaming it there too.
            this.Relations.Add(this.relationFK_Profile_Sys);
            this.relationFK_Profile_Gps = new global::System.Data.DataRelation("FK_Profile_Gps", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGps.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Gps);
            this.relationFK_Profile_Geofence = new global::System.Data.DataRelation("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofence.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Geofence);
            // With this relation, GetChildRows on a Geofence row returns its Frame rows, and
            // GetParentRow on a Frame row returns its Geofence.
            this.relationFK_Geofence_Frame = new global::System.Data.DataRelation("FK_Geofence_Frame", new global::System.Data.DataColumn[] {
                        this.tableGeofence.GeofenceIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFrame.GeofenceIdColumn}, false);
            this.Relations.Add(this.relationFK_Geofence_Frame);
            this.relationFK_Profile_Gsm = new global::System.Data.DataRelation("FK_Profile_Gsm", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGsm.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Gsm);
            this.relationFK_Profile_Gprs = new global::System.Data.DataRelation("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGprs.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Gprs);
            this.relationFK_Profile_Sms = new global::System.Data.DataRelation("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Sms);
            // GetChildRows through this relation on a ServerNum row returns its Securenum rows.
            // Together with FK_Profile_ServerNum, it is the path from a profile to its Securenum
            // rows.
            this.relationFK_ServerNum_Securenum = new global::System.Data.DataRelation("FK_ServerNum_Securenum", new global::System.Data.DataColumn[] {
                        this.tableServerNum.ServerNumIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurenum.ServerNumIdColumn}, false);
            this.Relations.Add(this.relationFK_ServerNum_Securenum);
            this.relationFK_Profile_Operator = new global::System.Data.DataRelation("FK_Profile_Operator", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperator.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Operator);
            // Navigation from an Operator row to its OperatorCode rows. The six schedule relations
            // below follow the same Operator-to-child pattern.
            this.relationFK_Operator_OperatorCode = new global::System.Data.DataRelation("FK_Operator_OperatorCode", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorCode.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_OperatorCode);
            this.relationFK_Profile_IO = new global::System.Data.DataRelation("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_IO);
            this.relationFK_Profile_ServerNum = new global::System.Data.DataRelation("FK_Profile_ServerNum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableServerNum.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_ServerNum);
            this.relationFK_Operator_SendWeekDay = new global::System.Data.DataRelation("FK_Operator_SendWeekDay", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendWeekDay.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SendWeekDay);
            this.relationFK_Operator_SendDayTime = new global::System.Data.DataRelation("FK_Operator_SendDayTime", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendDayTime.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SendDayTime);
            this.relationFK_Operator_SmsWeekDay = new global::System.Data.DataRelation("FK_Operator_SmsWeekDay", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsWeekDay.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SmsWeekDay);
            this.relationFK_Operator_SmsDayTime = new global::System.Data.DataRelation("FK_Operator_SmsDayTime", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsDayTime.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SmsDayTime);
            this.relationFK_Operator_SendDayTimeUnused = new global::System.Data.DataRelation("FK_Operator_SendDayTimeUnused", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSendDayTimeUnused.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SendDayTimeUnused);
            this.relationFK_Operator_SmsDayTimeUnused = new global::System.Data.DataRelation("FK_Operator_SmsDayTimeUnused", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsDayTimeUnused.OperatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_SmsDayTimeUnused);
        }
        
        /// <summary>
        /// Returning false from these ShouldSerialize methods keeps the typed table properties out
        /// of designer and property serialization. The table contents still travel with the
        /// DataSet's own serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerialize_Profile() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeSys() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeGps() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeGeofence() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeFrame() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeGsm() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeGprs() {
            return false;
        }

        /// <summary>
        /// True when the set holds a Profile row; a file or read that filled no row leaves it false.
        /// </summary>
        public bool HasData {
            // Rows.Count includes rows marked Deleted but not yet accepted, so such a Profile row
            // still makes this true. A null table field, which InitVars leaves when no Profile
            // table exists, gives false rather than throwing.
            get {
                return (this.tableProfile != null) && (this.tableProfile.Rows.Count > 0);
            }
        }

        /// <summary>
        /// Compares every value of every table row by row with the same table of other. Each differing
        /// value, and each table whose row count differs, adds one line to differences.
        /// </summary>
        public bool Equals_ShowsError(Profile other, ref string differences) {
            // The flag only ever goes from true to false. The loops keep running after the first
            // difference, so every difference is listed, not just the first.
            bool equal = true;
            // Only this set's tables are walked, so a table that exists only in other is never
            // looked at. Each of other's tables is found by name; if one is missing, otherTable is
            // null and the next line throws NullReferenceException, as it also does when other
            // itself is null.
            foreach (global::System.Data.DataTable table in this.Tables) {
                global::System.Data.DataTable otherTable = other.Tables[table.TableName];
                // A row-count mismatch is reported once, and the comparison goes on over the rows
                // both tables share. Example: 3 Frame rows here and 2 in other add the line
                // "Frame: 3 rows / 2 rows", and then only rows 0 and 1 are compared.
                if ((table.Rows.Count != otherTable.Rows.Count)) {
                    equal = false;
                    differences += string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}: {1} rows / {2} rows\n", table.TableName, table.Rows.Count, otherTable.Rows.Count);
                }
                // Rows are paired by position, not by key. The same rows loaded in a different
                // order show up as value differences.
                for (int i = 0; (i < global::System.Math.Min(table.Rows.Count, otherTable.Rows.Count)); i++) {
                    // Only this table's columns are read. A column that other lacks makes the
                    // other row's indexer throw ArgumentException.
                    foreach (global::System.Data.DataColumn column in table.Columns) {
                        // Reading a row marked Deleted throws DeletedRowInaccessibleException, so
                        // the two sets are expected to carry no pending deletions when compared.
                        object value = table.Rows[i][column.ColumnName];
                        object otherValue = otherTable.Rows[i][column.ColumnName];
                        // object.Equals compares the boxed values. DBNull against DBNull is equal,
                        // int 5 against int 5 is equal, and a double NaN against NaN is equal
                        // because Double.Equals treats NaN as equal to itself. DBNull against an
                        // empty string is not equal.
                        if ((object.Equals(value, otherValue) == false)) {
                            equal = false;
                            // Example: Gps row 0 with MinPeriod 30 here and 60 in other appends
                            // "Gps, row 0, MinPeriod: 30 / 60" plus a newline. A DBNull value
                            // prints as nothing, and the invariant culture writes a double such as
                            // 1.5 with a point. differences may start null, since string
                            // concatenation treats null as empty.
                            differences += string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}, row {1}, {2}: {3} / {4}\n", table.TableName, i, column.ColumnName, value, otherValue);
                        }
                    }
                }
            }
            // True only when no table reported a count or value difference.
            return equal;
        }

        /// <summary>
        /// Every nested table class can call this private static helper because they are nested
        /// inside Profile. A null expression makes a plain stored column, and MappingType.Element
        /// writes the column as a child element rather than an attribute in XML. Columns made this
        /// way allow DBNull, and that is their value until one is assigned.
        /// </summary>
        private static global::System.Data.DataColumn AddColumn(global::System.Data.DataTable table, string columnName, global::System.Type dataType) {
            global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, dataType, null, global::System.Data.MappingType.Element);
            table.Columns.Add(column);
            return column;
        }

        public partial class ProfileDataTable : global::System.Data.DataTable {

            /// <summary>
            /// This column is the parent column of every foreign key whose parent is Profile.
            /// </summary>
            private global::System.Data.DataColumn columnProfileId;

            /// <summary>
            /// TableName is set before InitClass, so the table carries its name from the start. The
            /// set's InitVars finds the table by this exact string.
            /// </summary>
            public ProfileDataTable() { this.TableName = "Profile"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            /// <summary>
            /// Count is the raw Rows.Count, which still includes rows marked Deleted until changes
            /// are accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// base.Clone makes an empty copy with the same columns and constraints through
            /// CreateInstance. InitVars then re-binds columnProfileId by name on that copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() { ProfileDataTable cln = ((ProfileDataTable)(base.Clone())); cln.InitVars(); return cln; }

            /// <summary>
            /// DataTable calls CreateInstance when it clones or copies itself, so this override
            /// makes those results a ProfileDataTable rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ProfileDataTable(); }

            /// <summary>
            /// The column is found by name. A table without a ProfileId column leaves the field
            /// null.
            /// </summary>
            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                // As the primary key, ProfileId becomes unique and non-null, so every foreign key
                // from Profile has a unique parent column. Adding two Profile rows with the same
                // ProfileId throws ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnProfileId };
            }
        }

        public partial class SysDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProfileId;

            public SysDataTable() { this.TableName = "Sys"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SysDataTable cln = ((SysDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SysDataTable(); }

            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// Three byte columns follow ProfileId. A value outside 0 to 255 cannot be stored in
            /// them, and assigning one throws.
            /// </summary>
            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "SleepMode", typeof(byte));
                AddColumn(this, "StaticNavigation", typeof(byte));
                AddColumn(this, "AnalogInputRange", typeof(byte));
            }
        }

        public partial class GpsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProfileId;

            public GpsDataTable() { this.TableName = "Gps"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { GpsDataTable cln = ((GpsDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new GpsDataTable(); }

            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// Four int columns with no primary key. A Gps row is identified only by its position
            /// in the table, which is also how Equals_ShowsError pairs rows.
            /// </summary>
            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "MinPeriod", typeof(int));
                AddColumn(this, "MinDistance", typeof(int));
                AddColumn(this, "MinAngle", typeof(int));
                AddColumn(this, "MinSavedRecords", typeof(int));
            }
        }

        public partial class GeofenceDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGeofenceId;
            private global::System.Data.DataColumn columnProfileId;

            public GeofenceDataTable() { this.TableName = "Geofence"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn GeofenceIdColumn { get { return this.columnGeofenceId; } }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { GeofenceDataTable cln = ((GeofenceDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new GeofenceDataTable(); }

            internal void InitVars() {
                this.columnGeofenceId = base.Columns["GeofenceId"];
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// GeofenceId is added first and becomes the primary key and the parent column for
            /// Frame. ProfileId links each geofence back to its Profile row.
            /// </summary>
            private void InitClass() {
                this.columnGeofenceId = AddColumn(this, "GeofenceId", typeof(int));
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "FrameBorderSize", typeof(int));
                // Geofence rows may share a ProfileId but never a GeofenceId, and GeofenceId
                // cannot be DBNull.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnGeofenceId };
            }
        }

        public partial class FrameDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnFrameId;
            private global::System.Data.DataColumn columnGeofenceId;

            public FrameDataTable() { this.TableName = "Frame"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn GeofenceIdColumn { get { return this.columnGeofenceId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { FrameDataTable cln = ((FrameDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new FrameDataTable(); }

            internal void InitVars() {
                this.columnFrameId = base.Columns["FrameId"];
                this.columnGeofenceId = base.Columns["GeofenceId"];
            }

            /// <summary>
            /// Four double columns, X1, Y1, X2 and Y2, follow a byte FrameType. Equals_ShowsError
            /// compares them with exact equality, so two doubles that differ only in the last bit
            /// count as different.
            /// </summary>
            private void InitClass() {
                this.columnFrameId = AddColumn(this, "FrameId", typeof(int));
                this.columnGeofenceId = AddColumn(this, "GeofenceId", typeof(int));
                AddColumn(this, "FrameType", typeof(byte));
                AddColumn(this, "X1", typeof(double));
                AddColumn(this, "Y1", typeof(double));
                AddColumn(this, "X2", typeof(double));
                AddColumn(this, "Y2", typeof(double));
                // Frame rows may share a GeofenceId but never a FrameId, so one geofence can own
                // any number of frames.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnFrameId };
            }
        }

        public partial class GsmDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProfileId;

            public GsmDataTable() { this.TableName = "Gsm"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { GsmDataTable cln = ((GsmDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new GsmDataTable(); }

            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// Two string columns. Left unset they hold DBNull, which Equals_ShowsError treats as
            /// different from an empty string.
            /// </summary>
            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "SmsLogin", typeof(string));
                AddColumn(this, "SmsPassword", typeof(string));
            }
        }

        public partial class GprsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProfileId;

            public GprsDataTable() { this.TableName = "Gprs"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { GprsDataTable cln = ((GprsDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new GprsDataTable(); }

            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// A byte Enable and Protocol and an int Port sit beside four string columns. Port
            /// takes any int value; nothing in this table narrows its range.
            /// </summary>
            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "Enable", typeof(byte));
                AddColumn(this, "Apn", typeof(string));
                AddColumn(this, "ApnUser", typeof(string));
                AddColumn(this, "ApnPassword", typeof(string));
                AddColumn(this, "Domain", typeof(string));
                AddColumn(this, "Port", typeof(int));
                AddColumn(this, "Protocol", typeof(byte));
            }
        }

        public partial class SmsDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnProfileId;

            public SmsDataTable() { this.TableName = "Sms"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SmsDataTable cln = ((SmsDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SmsDataTable(); }

            internal void InitVars() {
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// A single byte column beside ProfileId, with no primary key.
            /// </summary>
            private void InitClass() {
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "DataSending", typeof(byte));
            }
        }

        public partial class SecurenumDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnSecurenumId;
            private global::System.Data.DataColumn columnServerNumId;

            public SecurenumDataTable() { this.TableName = "Securenum"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ServerNumIdColumn { get { return this.columnServerNumId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SecurenumDataTable cln = ((SecurenumDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SecurenumDataTable(); }

            internal void InitVars() {
                this.columnSecurenumId = base.Columns["SecurenumId"];
                this.columnServerNumId = base.Columns["ServerNumId"];
            }

            /// <summary>
            /// SecurenumId is the primary key, and ServerNumId is the only link upward. Min and Max
            /// are plain int columns with no check relating one to the other.
            /// </summary>
            private void InitClass() {
                this.columnSecurenumId = AddColumn(this, "SecurenumId", typeof(int));
                this.columnServerNumId = AddColumn(this, "ServerNumId", typeof(int));
                AddColumn(this, "Min", typeof(int));
                AddColumn(this, "Max", typeof(int));
                AddColumn(this, "PhoneNumber", typeof(string));
                // Securenum rows may share a ServerNumId but never a SecurenumId.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnSecurenumId };
            }
        }

        public partial class OperatorDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;
            private global::System.Data.DataColumn columnProfileId;

            public OperatorDataTable() { this.TableName = "Operator"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { OperatorDataTable cln = ((OperatorDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new OperatorDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// OperatorId is the primary key and the parent column of seven foreign keys:
            /// OperatorCode plus the six schedule tables. ProfileId ties each operator to a
            /// profile.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "SendPeriod", typeof(int));
                AddColumn(this, "TimeStep", typeof(int));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnOperatorId };
            }
        }

        public partial class OperatorCodeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorCodeId;
            private global::System.Data.DataColumn columnOperatorId;

            public OperatorCodeDataTable() { this.TableName = "OperatorCode"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { OperatorCodeDataTable cln = ((OperatorCodeDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new OperatorCodeDataTable(); }

            internal void InitVars() {
                this.columnOperatorCodeId = base.Columns["OperatorCodeId"];
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// OperatorCodeId is the primary key, and each row adds one int Code to the operator
            /// named by OperatorId.
            /// </summary>
            private void InitClass() {
                this.columnOperatorCodeId = AddColumn(this, "OperatorCodeId", typeof(int));
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                AddColumn(this, "Code", typeof(int));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnOperatorCodeId };
            }
        }

        public partial class IODataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnIOId;
            private global::System.Data.DataColumn columnProfileId;

            public IODataTable() { this.TableName = "IO"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { IODataTable cln = ((IODataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new IODataTable(); }

            internal void InitVars() {
                this.columnIOId = base.Columns["IOId"];
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// IOId is the primary key. The byte columns hold 0 to 255, and HighLevel, LowLevel and
            /// AvgCounter are plain int columns with no check between them.
            /// </summary>
            private void InitClass() {
                this.columnIOId = AddColumn(this, "IOId", typeof(int));
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "Enable", typeof(byte));
                AddColumn(this, "Priority", typeof(byte));
                AddColumn(this, "HighLevel", typeof(int));
                AddColumn(this, "LowLevel", typeof(int));
                AddColumn(this, "Operand", typeof(byte));
                AddColumn(this, "AvgCounter", typeof(int));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnIOId };
            }
        }

        public partial class ServerNumDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnServerNumId;
            private global::System.Data.DataColumn columnProfileId;

            public ServerNumDataTable() { this.TableName = "ServerNum"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn ServerNumIdColumn { get { return this.columnServerNumId; } }

            public global::System.Data.DataColumn ProfileIdColumn { get { return this.columnProfileId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { ServerNumDataTable cln = ((ServerNumDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new ServerNumDataTable(); }

            internal void InitVars() {
                this.columnServerNumId = base.Columns["ServerNumId"];
                this.columnProfileId = base.Columns["ProfileId"];
            }

            /// <summary>
            /// ServerNumId is the primary key and the parent of Securenum. PhoneNumber is a free
            /// string with no format check here.
            /// </summary>
            private void InitClass() {
                this.columnServerNumId = AddColumn(this, "ServerNumId", typeof(int));
                this.columnProfileId = AddColumn(this, "ProfileId", typeof(int));
                AddColumn(this, "PhoneNumber", typeof(string));
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnServerNumId };
            }
        }

        public partial class SendWeekDayDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SendWeekDayDataTable() { this.TableName = "SendWeekDay"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SendWeekDayDataTable cln = ((SendWeekDayDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SendWeekDayDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// OperatorId plus one byte column, so a row can store 0 to 255. There is no primary
            /// key, so duplicate rows for the same operator are allowed.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                AddColumn(this, "SendWDay", typeof(byte));
            }
        }

        public partial class SendDayTimeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SendDayTimeDataTable() { this.TableName = "SendDayTime"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SendDayTimeDataTable cln = ((SendDayTimeDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SendDayTimeDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// Same shape as SendWeekDay: OperatorId and one byte column, with no primary key.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                AddColumn(this, "SendDTime", typeof(byte));
            }
        }

        public partial class SmsWeekDayDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SmsWeekDayDataTable() { this.TableName = "SmsWeekDay"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SmsWeekDayDataTable cln = ((SmsWeekDayDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SmsWeekDayDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// Same shape as SendWeekDay, under its own foreign key to Operator.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                AddColumn(this, "SmsWDay", typeof(byte));
            }
        }

        public partial class SmsDayTimeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SmsDayTimeDataTable() { this.TableName = "SmsDayTime"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SmsDayTimeDataTable cln = ((SmsDayTimeDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SmsDayTimeDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// Same shape as SendWeekDay, under its own foreign key to Operator.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
                AddColumn(this, "SmsDTime", typeof(byte));
            }
        }

        public partial class SendDayTimeUnusedDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SendDayTimeUnusedDataTable() { this.TableName = "SendDayTimeUnused"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SendDayTimeUnusedDataTable cln = ((SendDayTimeUnusedDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SendDayTimeUnusedDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            /// <summary>
            /// The table's only column, which is also the child column of
            /// FK_Operator_SendDayTimeUnused.
            /// </summary>
            private void InitClass() {
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
            }
        }

        public partial class SmsDayTimeUnusedDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnOperatorId;

            public SmsDayTimeUnusedDataTable() { this.TableName = "SmsDayTimeUnused"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public global::System.Data.DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { SmsDayTimeUnusedDataTable cln = ((SmsDayTimeUnusedDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new SmsDayTimeUnusedDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
            }

            private void InitClass() {
                // The table's only column, which is also the child column of
                // FK_Operator_SmsDayTimeUnused.
                this.columnOperatorId = AddColumn(this, "OperatorId", typeof(int));
            }
        }

        public partial class GeofenceFrame_HlpDataTable : global::System.Data.DataTable {

            public GeofenceFrame_HlpDataTable() { this.TableName = "GeofenceFrame_Hlp"; this.BeginInit(); this.InitClass(); this.EndInit(); }

            public int Count { get { return this.Rows.Count; } }

            public override global::System.Data.DataTable Clone() { GeofenceFrame_HlpDataTable cln = ((GeofenceFrame_HlpDataTable)(base.Clone())); cln.InitVars(); return cln; }

            protected override global::System.Data.DataTable CreateInstance() { return new GeofenceFrame_HlpDataTable(); }

            /// <summary>
            /// The class keeps no column fields, so there is nothing to re-bind, and its columns
            /// are reached by name.
            /// </summary>
            internal void InitVars() {
            }

            private void InitClass() {
                // FrameId here is a plain int with no primary key and no constraint. Its values
                // need not match any Frame row, and duplicates are allowed.
                AddColumn(this, "FrameId", typeof(int));
                // The four byte columns each take 0 to 255. Like the other tables, they are
                // compared position by position in Equals_ShowsError.
                AddColumn(this, "ShapeType", typeof(byte));
                AddColumn(this, "Priority", typeof(byte));
                AddColumn(this, "EnterEvent", typeof(byte));
                AddColumn(this, "ExitEvent", typeof(byte));
            }
        }
    }
}

#pragma warning restore 1591
