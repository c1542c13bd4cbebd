using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using AuctionStudio.Logic;

namespace ElviZa.Config
{
    /// <summary>
    /// Manages values for settings stored in the database (tbP_Settings)
    /// </summary>
    public partial class DbSettingMgr
    {
        /// <summary>
        /// A parameter of -1 for user, site or environment means that level is not given.
        /// </summary>
        public DbSettingMgr() { }

        #region Methode für Abfrage von Einstellungen

        #region string

        /// <summary>
        /// Reads the string setting with no user, site or environment given.
        /// </summary>
        public string GetSetting(string x_sKey, string x_DefaultValue)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, -1, -1, -1);            
        }

        public string GetSetting(string x_sKey, string x_DefaultValue, int x_UserId)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, x_UserId, -1, -1);            
        }

        /// <summary>
        /// gibt die Einstellung dessen Key mit <paramref name="x_sKey"/> angegeben ist
        /// (zurück); ist die Einstellung nicht verfügbar, wird die Einstellung nach 0
        /// aufgelöst (allg. Einstellung); ist auch dies nicht verfügbar wird den
        /// angegeben Wert (<paramref name="x_DefaultValue"/>) zurückgegeben.
        /// <para>
        /// der Methode sollte man immer möglichst alle UserIDs, Umgebungs- und
        /// Seiten-IDs übergeben, da das Ergebnis als Default wieder von ApplicationSettings
        /// verwendet wird.
        /// </para>
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <returns>ist der Setting verfügbar wird die Einstellung als string zurückgegeben;
        /// <br />ist die Einstellung für die aktuellen Vorgaben nicht verfügbar wird NULL zurückgegeben;</returns>
        public string GetSetting(string x_sKey, string x_DefaultValue, int x_UserId, int x_SiteId, int x_EnvId)
        {
            // Starts from the caller's default, so every failure path returns it unchanged.
            string l_DatabaseValue = x_DefaultValue; // automatically return the original value
            IEntity2 l_setting = null;
            try
            {
                // Throws EntityNotFoundException when no record exists; the default is then
                // returned without logging.
                l_setting = Settings.GetSettingsEntity(x_sKey, x_UserId, x_SiteId, x_EnvId);
                // The caller's default is stored on the entity so later code sees the same
                // fallback.
                l_setting.Fields[SettingFields.DefaultValueText.Name].ForcedCurrentValueWrite(x_DefaultValue);
                // A null text value in the record also falls back to the default.
                l_DatabaseValue = (string)SysFunc.IsNull(l_setting.Fields[SettingFields.ValueText.Name].CurrentValue, x_DefaultValue);
                // Marks the entity as backed by a database row; SaveSetting only writes entities
                // that carry this flag.
                l_setting.Fields["IsInDatabase"].ForcedCurrentValueWrite(true);
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert                
            }
            catch (Exception ex)
            {
                // Unregelmäßiges Ereignis                
                ApplicationSettings.GetInstance().Logger.LogException("Error GetSetting " + x_sKey + ": " + ex.ToString());
            }            
            return l_DatabaseValue;
        }

        #endregion

        #region long

        public long GetSetting(string x_sKey, long x_DefaultValue)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, -1, -1, -1);
        }

        public long GetSetting(string x_sKey, long x_DefaultValue, int x_UserId)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, x_UserId, -1, -1);
        }

        /// <summary>
        /// gibt die Einstellung dessen Key mit <paramref name="x_sKey"/> angegeben ist
        /// (zurück); ist die Einstellung nicht verfügbar, wird die Einstellung nach 0
        /// aufgelöst (allg. Einstellung); ist auch dies nicht verfügbar wird den
        /// angegeben Wert (<paramref name="x_DefaultValue"/>) zurückgegeben.
        /// <para>
        /// der Methode sollte man immer möglichst alle UserIDs, Umgebungs- und
        /// Seiten-IDs übergeben, da das Ergebnis als Default wieder von ApplicationSettings
        /// verwendet wird.
        /// </para>
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <returns>ist der Setting verfügbar wird die Einstellung als string zurückgegeben;
        /// <br />ist die Einstellung für die aktuellen Vorgaben nicht verfügbar wird NULL zurückgegeben;</returns>
        public long GetSetting(string x_sKey, long x_DefaultValue, int x_UserId, int x_SiteId, int x_EnvId)
        {
            long l_DatabaseValue = x_DefaultValue; // automatically return the original value
            IEntity2 l_setting = null;
            try
            {
                // Same lookup and fallback as the string variant, but on the numeric columns.
                l_setting = Settings.GetSettingsEntity(x_sKey, x_UserId, x_SiteId, x_EnvId);
                l_setting.Fields[SettingFields.DefaultValueNum.Name].ForcedCurrentValueWrite(x_DefaultValue);
                // The value is converted to long first; if that yields null, the default applies.
                l_DatabaseValue = (long)SysFunc.IsNull(ToLong(l_setting.Fields[SettingFields.ValueNum.Name].CurrentValue), x_DefaultValue);
                l_setting.Fields["IsInDatabase"].ForcedCurrentValueWrite(true);
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert                
            }
            catch (Exception ex)
            {
                // Unregelmäßiges Ereignis
                ApplicationSettings.GetInstance().Logger.LogException("Error GetSetting " + x_sKey + ": " + ex.ToString());
            }
            return l_DatabaseValue;
        }

        #endregion

        #region bool

        public bool GetSetting(string x_sKey, bool x_DefaultValue)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, -1, -1, -1);
        }

        public bool GetSetting(string x_sKey, bool x_DefaultValue, int x_UserId)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, x_UserId, -1, -1);
        }

        /// <summary>
        /// gibt die Einstellung dessen Key mit <paramref name="x_sKey"/> angegeben ist
        /// (zurück); ist die Einstellung nicht verfügbar, wird die Einstellung nach 0
        /// aufgelöst (allg. Einstellung); ist auch dies nicht verfügbar wird den
        /// angegeben Wert (<paramref name="x_DefaultValue"/>) zurückgegeben.
        /// <para>
        /// der Methode sollte man immer möglichst alle UserIDs, Umgebungs- und
        /// Seiten-IDs übergeben, da das Ergebnis als Default wieder von
        /// AcrtionStudioSettings verwendet wird.
        /// </para>
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <returns>ist der Setting verfügbar wird die Einstellung als string zurückgegeben;
        /// <br />ist die Einstellung für die aktuellen Vorgaben nicht verfügbar wird NULL zurückgegeben;</returns>
        public bool GetSetting(string x_sKey, bool x_DefaultValue, int x_UserId, int x_SiteId, int x_EnvId)
        {
            bool l_DatabaseValue = x_DefaultValue; // automatically return the original value
            IEntity2 l_setting = null;
            try
            {                
                // Same lookup and fallback, on the boolean columns.
                l_setting = Settings.GetSettingsEntity(x_sKey, x_UserId, x_SiteId, x_EnvId);
                l_setting.Fields[SettingFields.DefaultValueLog.Name].ForcedCurrentValueWrite(x_DefaultValue);
                l_DatabaseValue = (bool)SysFunc.IsNull(l_setting.Fields[SettingFields.ValueLog.Name].CurrentValue, x_DefaultValue);
                l_setting.Fields["IsInDatabase"].ForcedCurrentValueWrite(true);
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert                
            }
            catch (Exception ex)
            {
                // Unregelmäßiges Ereignis                
                ApplicationSettings.GetInstance().Logger.LogException("Error GetSetting " + x_sKey + ": " + ex.ToString());
            }
            return l_DatabaseValue;
        }

        #endregion

        #region DateTime

        public DateTime GetSetting(string x_sKey, DateTime x_DefaultValue)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, -1, -1, -1);
        }

        public DateTime GetSetting(string x_sKey, DateTime x_DefaultValue, int x_UserId)
        {
            return this.GetSetting(x_sKey, x_DefaultValue, x_UserId, -1, -1);
        }

        /// <summary>
        /// gibt die Einstellung dessen Key mit <paramref name="x_sKey"/> angegeben ist
        /// (zurück); ist die Einstellung nicht verfügbar, wird die Einstellung nach 0
        /// aufgelöst (allg. Einstellung); ist auch dies nicht verfügbar wird den
        /// angegeben Wert (<paramref name="x_DefaultValue"/>) zurückgegeben.
        /// <para>
        /// der Methode sollte man immer möglichst alle UserIDs, Umgebungs- und
        /// Seiten-IDs übergeben, da das Ergebnis als Default wieder von ApplicationSettings
        /// verwendet wird.
        /// </para>
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <returns>ist der Setting verfügbar wird die Einstellung als string zurückgegeben;
        /// <br />ist die Einstellung für die aktuellen Vorgaben nicht verfügbar wird NULL zurückgegeben;</returns>
        public DateTime GetSetting(string x_sKey, DateTime x_DefaultValue, int x_UserId, int x_SiteId, int x_EnvId)
        {
            DateTime l_DatabaseValue = x_DefaultValue; // automatically return the original value
            IEntity2 l_setting = null;
            try
            {
                // Same lookup and fallback, on the date columns.
                l_setting = Settings.GetSettingsEntity(x_sKey, x_UserId, x_SiteId, x_EnvId);
                l_setting.Fields[SettingFields.DefaultValueDat.Name].ForcedCurrentValueWrite(x_DefaultValue);
                l_DatabaseValue = (DateTime)SysFunc.IsNull(l_setting.Fields[SettingFields.ValueDat.Name].CurrentValue, x_DefaultValue);
                l_setting.Fields["IsInDatabase"].ForcedCurrentValueWrite(true);
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert                
            }
            catch (Exception ex)
            {
                // Unregelmäßiges Ereignis                
                ApplicationSettings.GetInstance().Logger.LogException("Error GetSetting " + x_sKey + ": " + ex.ToString());
            }
            
            return l_DatabaseValue;
        }

        #endregion

        #endregion

        #region Methode für Setzen einer Einstellung

        #region string

        public void SaveSetting(string x_sKey, string x_Value)
        {
            this.SaveSetting(x_sKey, x_Value, -1, -1, -1);
        }

        public void SaveSetting(string x_sKey, string x_Value, int x_UserId)
        {
            this.SaveSetting(x_sKey, x_Value, x_UserId, -1, -1);
        }

        /// <summary>
        /// Setzt den Wert zum angegebenen Key <paramref name="x_sKey"/> und den angegebenen
        /// Vorgaben auf angegebenen Wert <paramref name="x_Value"/>.
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <param name="x_Value">der zu speichernde Wert</param>
        /// <param name="x_UserId">Benutzer-ID für die der Setting gelten soll;
        /// <br />aktuell angemeldeter Benutzer <see cref="ApplicationState.CurUserMD.UserID"/> ist
        /// in vielen Fällen ein guter Kandidat</param>
        /// <param name="x_EnvId">Vorgabe Umgebungs-ID für die der Setting gelten soll;
        /// <br />aktuell eingestellter Umgebung <see cref="ApplicationState.CurEnv.EnvID"/> ist in vielen
        /// Fällen ein guter Kandiat
        /// <br /><strong>Hinweis:</strong> Die verschiedenen Umgebungen können im
        /// StudioAdministration in der Systemkonfiguration konfiguriert oder gelöscht
        /// werden. Damit die Beziehung erhalten bleibt, werden beim Speichern der
        /// gültigen Umgebung die Einstellungen der bisher gültigen Umgebung
        /// gelöscht (siehe <see cref="AcrtionStudioEnvironments"/> bzw.
        /// <see cref="ConfigProperty"/>).</param>
        /// <param name="x_SiteId">Seiten-ID</param>
        public void SaveSetting(string x_sKey, string x_Value, int x_UserId, int x_SiteId, int x_EnvId)
        {            
            try
            {                
                // Returns the own record for these ids, or the default record if none exists.
                var l_SettingEntity = Settings.RetrieveOwnOrDefaultSetting(x_sKey, x_UserId, x_SiteId, x_EnvId);
                // Update time and user are stamped before the value, so a saved record always
                // carries who changed it.
                l_SettingEntity.Fields[SettingFields.UpdatedTime.Name].ForcedCurrentValueWrite(DateTime.Now);
                l_SettingEntity.Fields[SettingFields.UpdatedUserFk.Name].ForcedCurrentValueWrite(ApplicationState.CurUserMD.UserID);
                l_SettingEntity.Fields[SettingFields.ValueText.Name].ForcedCurrentValueWrite(x_Value);
                // The save only runs when the entity is flagged as a database row; otherwise the
                // new value stays on the entity only.
                bool isInDb = (bool)l_SettingEntity.Fields["IsInDatabase"].CurrentValue;

                if (isInDb)
                {
                    var l_IgnoreReadOnlyAttribute = false;
                    // false: read-only fields are not overwritten.
                    l_SettingEntity.Save(l_IgnoreReadOnlyAttribute);
                    // Registers the key as changed so others can see the new value.
                    ApplicationState.RegisterChangedSetting(x_sKey);

                    // The cached list for this key is replaced by exactly this entity. An entry
                    // for the key must already exist; if it does not, the exception is logged
                    // after the row has already been saved.
                    Settings.DictDbSetting[x_sKey].Clear();
                    Settings.DictDbSetting[x_sKey].Add(l_SettingEntity);
                }
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert
            }
            catch (Exception ex)
            {
                // Unregelmäßige Exception
                ApplicationSettings.GetInstance().Logger.LogException("Error saving setting " + x_sKey + ": " + ex.ToString());
            }
        }

        #endregion

        #region bool

        public void SaveSetting(string x_sKey, bool x_Value)
        {
            this.SaveSetting(x_sKey, x_Value, -1,-1,-1);
        }

        public void SaveSetting(string x_sKey, bool x_Value, int x_UserId)
        {
            this.SaveSetting(x_sKey, x_Value, x_UserId, -1, -1);
        }

        /// <summary>
        /// Setzt den Wert zum angegebenen Key <paramref name="x_sKey"/> und den angegebenen
        /// Vorgaben auf angegebenen Wert <paramref name="x_Value"/>.
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <param name="x_Value">der zu speichernde Wert</param>
        /// <param name="x_UserId">Benutzer-ID für die der Setting gelten soll;
        /// <br />aktuell angemeldeter Benutzer <see cref="ApplicationState.CurUserMD.UserID"/> ist
        /// in vielen Fällen ein guter Kandidat</param>
        /// <param name="x_EnvId">Vorgabe Umgebungs-ID für die der Setting gelten soll;
        /// <br />aktuell eingestellter Umgebung <see cref="ApplicationState.CurEnv.EnvID"/> ist in vielen
        /// Fällen ein guter Kandiat
        /// <br /><strong>Hinweis:</strong> Die verschiedenen Umgebungen können im
        /// StudioAdministration in der Systemkonfiguration konfiguriert oder gelöscht
        /// werden. Damit die Beziehung erhalten bleibt, werden beim Speichern der
        /// gültigen Umgebung die Einstellungen der bisher gültigen Umgebung
        /// gelöscht (siehe <see cref="AcrtionStudioEnvironments"/> bzw.
        /// <see cref="ConfigProperty"/>).</param>
        /// <param name="x_SiteId">Seiten-ID</param>
        public void SaveSetting(string x_sKey, bool x_Value, int x_UserId, int x_SiteId, int x_EnvId)
        {
            try
            {                
                // Same flow as the string variant, but writes the boolean value column.
                var l_SettingEntity = Settings.RetrieveOwnOrDefaultSetting(x_sKey, x_UserId, x_SiteId, x_EnvId);
                l_SettingEntity.Fields[SettingFields.UpdatedTime.Name].ForcedCurrentValueWrite(DateTime.Now);
                l_SettingEntity.Fields[SettingFields.UpdatedUserFk.Name].ForcedCurrentValueWrite(ApplicationState.CurUserMD.UserID);
                l_SettingEntity.Fields[SettingFields.ValueLog.Name].ForcedCurrentValueWrite(x_Value);
                bool isInDb = (bool)l_SettingEntity.Fields["IsInDatabase"].CurrentValue;

                if (isInDb)
                {
                    var l_IgnoreReadOnlyAttribute = false;
                    l_SettingEntity.Save(l_IgnoreReadOnlyAttribute);
                    ApplicationState.RegisterChangedSetting(x_sKey);

                    Settings.DictDbSetting[x_sKey].Clear();
                    Settings.DictDbSetting[x_sKey].Add(l_SettingEntity);
                }
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert
            }
            catch (Exception ex)
            {
                // Unregelmäßige Exception
                ApplicationSettings.GetInstance().Logger.LogException("Error saving setting " + x_sKey + ": " + ex.ToString());
            }
        }

        #endregion

        #region DateTime

        public void SaveSetting(string x_sKey, DateTime x_Value)
        {
            this.SaveSetting(x_sKey, x_Value, -1, -1, -1);
        }

        public void SaveSetting(string x_sKey, DateTime x_Value, int x_UserId)
        {
            this.SaveSetting(x_sKey, x_Value, x_UserId, -1, -1);
        }

        /// <summary>
        /// Setzt den Wert zum angegebenen Key <paramref name="x_sKey"/> und den angegebenen
        /// Vorgaben auf angegebenen Wert <paramref name="x_Value"/>.
        /// </summary>
        /// <param name="x_sKey">Name der Einstellung (<see cref="s_constKeyXY"/>)</param>
        /// <param name="x_Value">der zu speichernde Wert</param>
        /// <param name="x_UserId">Benutzer-ID für die der Setting gelten soll;
        /// <br />aktuell angemeldeter Benutzer <see cref="ApplicationState.CurUserMD.UserID"/> ist
        /// in vielen Fällen ein guter Kandidat</param>
        /// <param name="x_EnvId">Vorgabe Umgebungs-ID für die der Setting gelten soll;
        /// <br />aktuell eingestellter Umgebung <see cref="ApplicationState.CurEnv.EnvID"/> ist in vielen
        /// Fällen ein guter Kandiat
        /// <br /><strong>Hinweis:</strong> Die verschiedenen Umgebungen können im
        /// StudioAdministration in der Systemkonfiguration konfiguriert oder gelöscht
        /// werden. Damit die Beziehung erhalten bleibt, werden beim Speichern der
        /// gültigen Umgebung die Einstellungen der bisher gültigen Umgebung
        /// gelöscht (siehe <see cref="AcrtionStudioEnvironments"/> bzw.
        /// <see cref="ConfigProperty"/>).</param>
        /// <param name="x_SiteId">Seiten-ID</param>
        public void SaveSetting(string x_sKey, DateTime x_Value, int x_UserId, int x_SiteId, int x_EnvId)
        {            
            try
            {                
                // Same flow as the string variant, but writes the date value column.
                var l_SettingEntity = Settings.RetrieveOwnOrDefaultSetting(x_sKey, x_UserId, x_SiteId, x_EnvId);
                l_SettingEntity.Fields[SettingFields.UpdatedTime.Name].ForcedCurrentValueWrite(DateTime.Now);
                l_SettingEntity.Fields[SettingFields.UpdatedUserFk.Name].ForcedCurrentValueWrite(ApplicationState.CurUserMD.UserID);
                l_SettingEntity.Fields[SettingFields.ValueDat.Name].ForcedCurrentValueWrite(x_Value);
                bool isInDb = (bool)l_SettingEntity.Fields["IsInDatabase"].CurrentValue;

                if (isInDb)
                {
                    var l_IgnoreReadOnlyAttribute = false;
                    l_SettingEntity.Save(l_IgnoreReadOnlyAttribute);
                    ApplicationState.RegisterChangedSetting(x_sKey);

                    Settings.DictDbSetting[x_sKey].Clear();
                    Settings.DictDbSetting[x_sKey].Add(l_SettingEntity);
                }
            }
            catch (EntityNotFoundException l_EntityNotFoundException)
            {
                // Exception, wenn auf Datensatz zugegriffen wurde, der nicht in der Datenbank existiert
            }
            catch (Exception ex)
            {
                // Unregelmäßige Exception
                ApplicationSettings.GetInstance().Logger.LogException("Error saving setting " + x_sKey + ": " + ex.ToString());
            }
        }

        #endregion

        #endregion
    }
}
