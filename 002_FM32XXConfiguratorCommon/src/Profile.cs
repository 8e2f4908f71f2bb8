namespace FM32XXConfigurator.Common {
    
    
    public partial class Profile : global::System.Data.DataSet {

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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "Profile";
            this.Prefix = "";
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
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Operator_OperatorCode", new global::System.Data.DataColumn[] {
                        this.tableOperator.OperatorIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorCode.OperatorIdColumn});
            this.tableOperatorCode.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileIdColumn});
            this.tableIO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_ServerNum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableServerNum.ProfileIdColumn});
            this.tableServerNum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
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
            this.Relations.Add(this.relationFK_Profile_Sys);
            this.relationFK_Profile_Gps = new global::System.Data.DataRelation("FK_Profile_Gps", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGps.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Gps);
            this.relationFK_Profile_Geofence = new global::System.Data.DataRelation("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofence.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Geofence);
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
            this.relationFK_ServerNum_Securenum = new global::System.Data.DataRelation("FK_ServerNum_Securenum", new global::System.Data.DataColumn[] {
                        this.tableServerNum.ServerNumIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurenum.ServerNumIdColumn}, false);
            this.Relations.Add(this.relationFK_ServerNum_Securenum);
            this.relationFK_Profile_Operator = new global::System.Data.DataRelation("FK_Profile_Operator", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperator.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Operator);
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
    }
}

#pragma warning restore 1591
