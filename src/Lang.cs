/*
 * Serves user-facing text as static properties that choose one translation by the shared
 * CurrentLang index, so changing language means setting that field and reading the properties
 * again. Most properties pass their translations to Pick in a fixed positional language order.
 * Pick returns the slot for CurrentLang and falls back to the English slot when the index is out
 * of range. GetLanguageTag maps the same index to a bracketed tag with the same English fallback.
 * A few properties return one literal for every language, GetPropHelpData builds code/description
 * pairs, and TranslateVariant turns a variant name into a localized subscription label.
 */
using System;
using System.Linq;

namespace ElneRen
{
    /// <summary>
    /// Holds no state except CurrentLang, which each Pick-based property and GetLanguageTag read at
    /// the moment of access. Nothing is cached, so a string obtained earlier does not change when
    /// CurrentLang changes later; only new reads see the new index. CurrentLang is a plain public
    /// static field with no change notification, so every reader depends on someone reading the
    /// properties again after it is set.
    /// </summary>
    public static class Lang
    {
        // 0:Türkçe, 1:English, 2:Deutsch, 3:Français, 4:Español, 5:Italiano, 6:日本語, 7:正體中文, 8:简体中文, 9:한국어, 10:Polski, 11:Português (Brasil), 12:Čeština, 13:Русский
        public static int CurrentLang = 1; 

        /// <summary>
        /// Arguments are positional: the Nth string is returned when CurrentLang is N, following
        /// the index list above CurrentLang. Inserting or dropping one argument here, or in any
        /// later property, shifts every following language by one slot, and the mismatch goes
        /// unnoticed by the compiler.
        /// </summary>
        public static string ChkInfoProps => Pick("Parça Özellikleri", "Part Properties", "Teileeigenschaften", "Propriétés de la pièce", "Propiedades de la pieza", "Proprietà della parte", "部品プロパティ", "零件屬性", "零件属性", "부품 속성", "Właściwości części", "Propriedades da peça", "Vlastnosti dílu", "Свойства детали");
        /// <summary>
        /// Resolves one string from a positional list. With CurrentLang = 3 and fourteen texts it
        /// returns texts[3]; with CurrentLang = 20 or -1 the range check fails and it returns
        /// texts[1]; with a single text and any index but 0 it returns texts[0]. Because params
        /// builds a new array for each call and the properties are expression-bodied, every
        /// property read allocates that array and selects again.
        /// </summary>
        private static string Pick(params string[] texts)
        {
            // Calling Pick() with no arguments gives an empty array, not null, so both cases end
            // here with the literal N/A rather than an IndexOutOfRangeException.
            if (texts == null || texts.Length == 0) return "N/A";
            // Both bounds are checked because any code can set CurrentLang to any int. An index
            // equal to texts.Length, for example 14 with fourteen texts, already fails the upper
            // test.
            if (CurrentLang >= 0 && CurrentLang < texts.Length) return texts[CurrentLang];
            // The fallback goes to index 1, the English slot in the listed order, not index 0. An
            // unknown or negative CurrentLang therefore shows English rather than the first-listed
            // language. This needs at least two texts to exist.
            if (texts.Length > 1) return texts[1];
            // Reached only when exactly one text was given and CurrentLang is not 0. That single
            // string then serves every language.
            return texts[0];
        }
        /// <summary>
        /// Maps CurrentLang to a short bracketed tag in the same index order as Pick's arguments.
        /// For example, CurrentLang = 7 yields [ZH-TW], 8 yields [ZH-CN] and 11 yields [PT-BR].
        /// </summary>
        public static string GetLanguageTag()
        {
            // Rebuilt on every call. Its fourteen entries must stay aligned with the argument
            // order used by Pick; otherwise the tag and the displayed texts describe different
            // languages.
            var tags = new[] { "[TR]", "[EN]", "[DE]", "[FR]", "[ES]", "[IT]", "[JA]", "[ZH-TW]", "[ZH-CN]", "[KO]", "[PL]", "[PT-BR]", "[CS]", "[RU]" };
            // Same inclusive-lower, exclusive-upper test as Pick. For CurrentLang = 13 it returns
            // [RU]; for 14 it falls through.
            if (CurrentLang >= 0 && CurrentLang < tags.Length) return tags[CurrentLang];
            // An out-of-range index gives [EN]. This matches Pick's fallback to the English slot,
            // so tag and text agree even when CurrentLang is invalid.
            return "[EN]";
        }

        /// <summary>
        /// A plain button label with no placeholders, usable directly without string.Format. The
        /// parenthetical in the first two slots is part of the text, so the label is longer in
        /// those languages.
        /// </summary>
        public static string BtnDeactivate => Pick("Lisansı Pasifleştir (Başka PC'ye Taşı)", "Deactivate License (Move to new PC)", "Lizenz deaktivieren", "Désactiver la licence", "Desactivar licencia", "Disattivare la licenza", "ライセンスを無効化", "停用許可證", "停用许可证", "라이선스 비활성화", "Dezaktywuj licencję", "Desativar licença", "Deaktivovat licenci", "Деактивировать лицензию");

        /// <summary>
        /// One argument per line, but still in the same positional language order as the
        /// single-line properties. The trailing ellipsis belongs to each text, so nothing should
        /// append another.
        /// </summary>
        public static string LoadingUpdateNotes => Pick(
            "Güncelleme notları yükleniyor...",
            "Loading update notes...",
            "Aktualisierungshinweise werden geladen...",
            "Chargement des notes de mise à jour...",
            "Cargando notas de actualización...",
            "Caricamento delle note di aggiornamento...",
            "更新ノートを読み込んでいます...",
            "正在載入更新說明…",
            "正在加载更新说明…",
            "업데이트 노트를 불러오는 중...",
            "Ładowanie informacji o aktualizacji...",
            "Carregando notas de atualização...",
            "Načítání poznámek k aktualizaci...",
            "Загрузка примечаний к обновлению...");
        /// <summary>
        /// A label without placeholders. The word for all is part of each translation, so no
        /// separate prefix needs to be added.
        /// </summary>
        public static string ChkInfoCustomProps => Pick("Tüm Özel Özellikler", "All Custom Properties", "Alle Benutzereigenschaften", "Toutes les propriétés personnalisées", "Todas las propiedades personalizadas", "Tutte le proprietà personalizzate", "全てのユーザー定義プロパティ", "所有自訂屬性", "所有自定义属性", "모든 사용자 정의 속성", "Wszystkie właściwości dostosowane", "Todas as propriedades personalizadas", "Všechny uživatelské vlastnosti", "Все пользовательские свойства");
        /// <summary>
        /// Returns the same texts as PropsProcessStatus, but through a separate Pick call. Editing
        /// a translation here does not change the other property.
        /// </summary>
        public static string ProcessStatus => Pick("İşlem Durumu", "Process Status", "Prozessstatus", "État du processus", "Estado del proceso", "Stato del processo", "処理ステータス", "處理狀態", "处理状态", "처리 상태", "Status procesu", "Status do processo", "Stav procesu", "Статус процесса");
        /// <summary>
        /// A short command label. Three Chinese and Japanese slots share the same characters, so
        /// the text is identical for indexes 6, 7 and 8.
        /// </summary>
        public static string BtnStop => Pick("Durdur", "Stop", "Stopp", "Arrêter", "Detener", "Fermare", "停止", "停止", "停止", "중지", "Zatrzymać", "Parar", "Zastavit", "Стоп");
        /// <summary>
        /// A button caption only; the confirmation after a save comes from MsgLogSaved.
        /// </summary>
        public static string BtnSaveLog => Pick("Log Kaydet", "Save Log", "Protokoll speichern", "Enregistrer le journal", "Guardar registro", "Salva registro", "ログを保存", "保存日誌", "保存日志", "로그 저장", "Zapisz log", "Salvar log", "Uložit protokol", "Сохранить журнал");
        /// <summary>
        /// A complete sentence with its own final punctuation. It has no placeholder, so the saved
        /// file name cannot be inserted into it.
        /// </summary>
        public static string MsgLogSaved => Pick("Log dosyası başarıyla kaydedildi.", "Log file saved successfully.", "Die Protokolldatei wurde erfolgreich gespeichert.", "Le fichier journal a été enregistré avec succès.", "Archivo de registro guardado con éxito.", "File di registro salvato con successo.", "ログファイルが正常に保存されました。", "日誌文件已成功保存。", "日志文件已成功保存。", "로그 파일이 성공적으로 저장되었습니다.", "Plik logu został pomyślnie zapisany.", "Arquivo de log salvo com sucesso.", "Soubor protokolu byl úspěšně uložen.", "Файл журнала успешно сохранен.");
        /// <summary>
        /// Two placeholders: {0} is the before figure and {1} the after figure, both followed by a
        /// literal MB unit. string.Format(MsgRamCleaned, 2048, 1024) in English gives "RAM cleaned.
        /// Before: 2048 MB, After: 1024 MB". Formatting with only one argument makes string.Format
        /// throw FormatException because {1} has no value.
        /// </summary>
        public static string MsgRamCleaned => Pick("RAM temizlendi. Önceki: {0} MB, Sonraki: {1} MB", "RAM cleaned. Before: {0} MB, After: {1} MB", "RAM bereinigt. Vorher: {0} MB, Nachher: {1} MB", "RAM nettoyée. Avant : {0} Mo, Après : {1} Mo", "RAM limpiada. Antes: {0} MB, Después: {1} MB", "RAM pulita. Prima: {0} MB, Dopo: {1} MB", "RAMがクリアされました。前: {0} MB, 後: {1} MB", "內存已清理。清理前：{0} MB，清理後：{1} MB", "内存已清理。清理前：{0} MB，清理后：{1} MB", "RAM 정리됨. 전: {0} MB, 후: {1} MB", "RAM wyczyszczony. Przed: {0} MB, Po: {1} MB", "RAM limpa. Antes: {0} MB, Depois: {1} MB", "RAM vyčištěna. Před: {0} MB, Po: {1} MB", "ОЗУ очищено. До: {0} МБ, После: {1} МБ");
        /// <summary>
        /// {0} sits in square brackets at the very start, the same prefix slot the following DXF
        /// messages use. Formatting with "Part1" in English gives "[Part1] DXF process
        /// starting...".
        /// </summary>
        public static string MsgDxfStarted => Pick("[{0}] DXF süreci başlatılıyor...", "[{0}] DXF process starting...", "[{0}] DXF-Prozess wird gestartet...", "[{0}] Démarrage du processus DXF...", "[{0}] Iniciando proceso DXF...", "[{0}] Avvio processo DXF...", "[{0}] DXFプロセスを開始しています...", "[{0}] DXF 流程正在開始...", "[{0}] DXF 流程正在开始...", "[{0}] DXF 프로세스 시작 중...", "[{0}] Rozpoczynanie procesu DXF...", "[{0}] Iniciando processo DXF...", "[{0}] Zahájení procesu DXF...", "[{0}] Запуск процесса DXF...");
        /// <summary>
        /// Uses only the bracketed {0} prefix. The failure wording is fixed text, so no exception
        /// detail fits here; MsgDxfGenError has a second slot for that.
        /// </summary>
        public static string MsgDxfTmplError => Pick("[{0}] HATA: DXF Şablonu açılamadı!", "[{0}] ERROR: Could not open DXF Template!", "[{0}] FEHLER: DXF-Vorlage konnte nicht geöffnet werden!", "[{0}] ERREUR : Impossible d'ouvrir le modèle DXF !", "[{0}] ERROR: ¡No se pudo abrir la plantilla DXF!", "[{0}] ERRORE: Impossibile aprire il modello DXF!", "[{0}] エラー: DXFテンプレートを開けませんでした！", "[{0}] 錯誤：無法打開 DXF 模板！", "[{0}] 错误：无法打开 DXF 模板！", "[{0}] 오류: DXF 템플릿을 열 수 없습니다!", "[{0}] BŁĄD: Nie można otworzyć szablonu DXF!", "[{0}] ERRO: Não foi possível abrir o modelo DXF!", "[{0}] CHYBA: Nelze otevřít šablonu DXF!", "[{0}] ОШИБКА: Не удалось открыть шаблон DXF!");
        /// <summary>
        /// {0} is the bracketed prefix. The sentence announces an attempt to flatten, so a separate
        /// message is needed if the attempt fails.
        /// </summary>
        public static string MsgSheetMetalDetected => Pick("[{0}] Sac Metal tespit edildi. Düzleştirme deneniyor...", "[{0}] Sheet Metal detected. Attempting flatten...", "[{0}] Blech erkannt. Versuche zu glätten...", "[{0}] Tôlerie détectée. Tentative de mise à plat...", "[{0}] Chapa metálica detectada. Intentando aplanar...", "[{0}] Lamiera rilevata. Tentativo di appiattimento...", "[{0}] 板金が検出されました。展開を試みています...", "[{0}] 檢測到鈑金。嘗試展平...", "[{0}] 检测到钣金。尝试展平...", "[{0}] 판금 감지됨. 펼치기 시도 중...", "[{0}] Wykryto blachę. Próba rozprostowania...", "[{0}] Chapa metálica detectada. Tentando planificar...", "[{0}] Zjištěn plech. Pokus o narovnání...", "[{0}] Обнаружен листовой металл. Попытка развертки...");
        /// <summary>
        /// Two placeholders: {0} is the bracketed prefix and {1} is shown in parentheses after the
        /// configuration wording. For example, "Part1" and "Flat" give "[Part1] Using existing
        /// configuration (Flat)...".
        /// </summary>
        public static string MsgConfigUsed => Pick("[{0}] Hazır konfigürasyon ({1}) kullanılıyor...", "[{0}] Using existing configuration ({1})...", "[{0}] Vorhandene Konfiguration ({1}) wird verwendet...", "[{0}] Utilisation de la configuration existante ({1})...", "[{0}] Usando configuración existente ({1})...", "[{0}] Utilizzo configurazione esistente ({1})...", "[{0}] 既存の構成 ({1}) を使用しています...", "[{0}] 使用現有配置 ({1})...", "[{0}] 使用现有配置 ({1})...", "[{0}] 기존 구성 ({1}) 사용 중...", "[{0}] Używanie istniejącej konfiguracji ({1})...", "[{0}] Usando configuração existente ({1})...", "[{0}] Použití existující konfigurace ({1})...", "[{0}] Использование существующей конфигурации ({1})...");
        /// <summary>
        /// The number of views, 3, is literal text in every translation, not a placeholder, so
        /// formatting cannot change it. Only {0} is substituted.
        /// </summary>
        public static string MsgStandardView => Pick("[{0}] Standart Parça. 3 Görünüş oluşturuluyor.", "[{0}] Standard Part. Creating 3 Views.", "[{0}] Standardteil. 3 Ansichten werden erstellt.", "[{0}] Pièce standard. Création de 3 vues.", "[{0}] Pieza estándar. Creando 3 vistas.", "[{0}] Parte standard. Creazione di 3 viste.", "[{0}] 標準部品。3つのビューを作成中。", "[{0}] 標準零件。正在建立 3 個視圖。", "[{0}] 标准零件。正在建立 3 个视图。", "[{0}] 표준 부품. 3개 뷰 생성 중.", "[{0}] Część standardowa. Tworzenie 3 widoków.", "[{0}] Peça padrão. Criando 3 vistas.", "[{0}] Standardní díl. Vytváření 3 pohledů.", "[{0}] Стандартная деталь. Создание 3 видов.");
        /// <summary>
        /// {0} is the bracketed prefix and {1} follows the saving verb. With "Part1" and
        /// "C:\out\Part1.dxf" it reads "[Part1] Saving: C:\out\Part1.dxf".
        /// </summary>
        public static string MsgDxfSaved => Pick("[{0}] Kaydediliyor: {1}", "[{0}] Saving: {1}", "[{0}] Speichern: {1}", "[{0}] Enregistrement : {1}", "[{0}] Guardando: {1}", "[{0}] Salvataggio: {1}", "[{0}] 保存中: {1}", "[{0}] 正在保存: {1}", "[{0}] 正在保存: {1}", "[{0}] 저장 중: {1}", "[{0}] Zapisywanie: {1}", "[{0}] Salvando: {1}", "[{0}] Ukládání: {1}", "[{0}] Сохранение: {1}");
        /// <summary>
        /// Two slots, prefix then error detail. If the detail itself contains braces, it is still
        /// safe, because it is substituted as an argument and is not part of the format string.
        /// </summary>
        public static string MsgDxfGenError => Pick("[{0}] DXF Genel Hata: {1}", "[{0}] DXF General Error: {1}", "[{0}] DXF Allgemeiner Fehler: {1}", "[{0}] DXF Erreur générale : {1}", "[{0}] DXF Error general: {1}", "[{0}] DXF Errore generale: {1}", "[{0}] DXF 一般エラー: {1}", "[{0}] DXF 一般錯誤: {1}", "[{0}] DXF 一般错误: {1}", "[{0}] DXF 일반 오류: {1}", "[{0}] DXF Błąd ogólny: {1}", "[{0}] DXF Erro geral: {1}", "[{0}] DXF Obecná chyba: {1}", "[{0}] DXF Общая ошибка: {1}");
        /// <summary>
        /// A full sentence with no placeholder. It pairs with MsgResumed, which carries a trailing
        /// ellipsis instead of a period.
        /// </summary>
        public static string MsgPaused => Pick("İşlem kullanıcı tarafından duraklatıldı.", "Process paused by user.", "Vorgang vom Benutzer angehalten.", "Processus mis en pause par l'utilisateur.", "Proceso pausado por el usuario.", "Processo in pausa dall'utente.", "ユーザーによって処理が一時停止されました。", "進程已被用戶暫停。", "进程已被用户暂停。", "사용자에 의해 프로세스가 일시 중지되었습니다.", "Proces wstrzymany przez użytkownika.", "Processo pausado pelo usuário.", "Proces pozastaven uživatelem.", "Процесс приостановлен пользователем.");
        /// <summary>
        /// Ends with an ellipsis in most slots, showing an ongoing state rather than a finished
        /// one.
        /// </summary>
        public static string MsgResumed => Pick("İşlem devam ettiriliyor...", "Process resuming...", "Vorgang wird fortgesetzt...", "Reprise du processus...", "Reanudando proceso...", "Ripresa del processo...", "処理を再開しています...", "流程恢復中...", "流程恢复中...", "프로세스 재개 중...", "Wznawianie procesu...", "Processo retomando...", "Proces se obnovuje...", "Возобновление процесса...");
        /// <summary>
        /// {0} is the used count and {1} the total, separated by a slash.
        /// string.Format(LicUsageInfo, 2, 3) in English gives "Activation Status: 2 / 3 Used".
        /// </summary>
        public static string LicUsageInfo => Pick("Aktivasyon Durumu: {0} / {1} Kullanımda", "Activation Status: {0} / {1} Used", "Aktivierungsstatus: {0} / {1} Verwendet", "Statut d'activation: {0} / {1} Utilisé", "Estado de activación: {0} / {1} Usado", "Stato attivazione: {0} / {1} Usato", "アクティベーション状況: {0} / {1} 使用中", "激活状态: {0} / {1} 已使用", "激活状态: {0} / {1} 已使用", "활성화 상태: {0} / {1} 사용됨", "Status aktywacji: {0} / {1} Używane", "Status de ativação: {0} / {1} Usado", "Stav aktivace: {0} / {1} Použito", "Статус активации: {0} / {1} Использовано");
        /// <summary>
        /// The embedded \n splits each translation into a statement line and a question line. A
        /// message box shows it on two lines, and the final question mark is already included.
        /// </summary>
        public static string DeactivateConfirm => Pick("Lisans bu bilgisayardan kaldırılacak ve kullanım hakkınız boşa çıkacaktır.\nDevam etmek istiyor musunuz?", "License will be removed from this computer and your activation slot will be freed.\nDo you want to proceed?", "Die Lizenz wird von diesem Computer entfernt.\nMöchten Sie fortfahren?", "La licence sera supprimée de cet ordinateur.\nVoulez-vous continuer?", "La licencia se eliminará de esta computadora.\n¿Desea continuar?", "La licenza verrà rimossa da questo computer.\nVuoi procedere?", "ライセンスはこのコンピュータから削除されます。\n続行しますか？", "許可證將從此計算機中刪除。\n您要繼續嗎？", "许可证将从此计算机中删除。\n您要继续吗？", "이 컴퓨터에서 라이선스가 제거됩니다.\n계속하시겠습니까?", "Licencja zostanie usunięta z tego komputera.\nCzy chcesz kontynuować?", "A licença será removida deste computador.\nDeseja continuar?", "Licence bude z tohoto počítače odstraněna.\nChcete pokračovat?", "Лицензия будет удалена с этого компьютера.\nВы хотите продолжить?");
        /// <summary>
        /// A success sentence with final punctuation and no placeholder.
        /// </summary>
        public static string DeactivateSuccess => Pick("Lisans başarıyla kaldırıldı.", "License deactivated successfully.", "Lizenz erfolgreich deaktiviert.", "Licence désactivée avec succès.", "Licencia desactivada con éxito.", "Licenza disattivata con successo.", "ライセンスが正常に無効化されました。", "許可證已成功停用。", "许可证已成功停用。", "라이선스가 성공적으로 비활성화되었습니다.", "Licencja została pomyślnie dezaktywowana.", "Licença desativada com sucesso.", "Licence byla úspěšně deaktivována.", "Лицензия успешно деактивирована.");

        /// <summary>
        /// A short heading. It is independent of LoadingUpdateNotes, which is the in-progress text
        /// shown while notes load.
        /// </summary>
        public static string WhatsNew => Pick("Yenilikler", "What's New", "Neuheiten", "Nouveautés", "Novedades", "Novità", "新機能", "新功能", "新功能", "새로운 기능", "Co nowego", "O que há de novo", "Co je nového", "Что нового");
        /// <summary>
        /// The brand word is kept unchanged inside every translation; only the word for tools and
        /// the word order vary by language.
        /// </summary>
        public static string ElneRenTools => Pick("ElneRen Araçları", "ElneRen Tools", "ElneRen Werkzeuge", "Outils ElneRen", "Herramientas ElneRen", "Strumenti ElneRen", "ElneRenツール", "ElneRen 工具", "ElneRen 工具", "ElneRen 도구", "Narzędzia ElneRen", "Ferramentas ElneRen", "Nástroje ElneRen", "Инструменты ElneRen");
        /// <summary>
        /// Not routed through Pick: the same literal comes back for every CurrentLang, and no array
        /// is allocated on read.
        /// </summary>
        public static string ExporterButtonTitle => "Exporter";
        /// <summary>
        /// The localized tooltip-style text paired with the fixed ExporterButtonTitle, so only the
        /// hint changes with language.
        /// </summary>
        public static string ExporterButtonHint => Pick("Toplu Format Dönüştürücü", "Batch Format Converter", "Stapelformatkonverter", "Convertisseur de format par lots", "Convertidor de formato por lotes", "Convertitore di formato batch", "一括フォーマット変換", "批量格式轉換器", "批量格式转换器", "일괄 형식 변환기", "Konwerter formatów wsadowych", "Conversor de formato em lote", "Dávkový převodník formátů", "Пакетный конвертер форматов");
        /// <summary>
        /// Same texts as ProcessStatus but a separate property. Keep the two in step by hand if
        /// either translation is changed.
        /// </summary>
        public static string PropsProcessStatus => Pick("İşlem Durumu", "Process Status", "Prozessstatus", "État du processus", "Estado del proceso", "Stato del processo", "処理ステータス", "處理狀態", "处理状态", "처리 상태", "Status procesu", "Status do processo", "Stav procesu", "Статус процесса");
        /// <summary>
        /// An action label; PropsSaveAsExcel is the separate wording for the save step.
        /// </summary>
        public static string PropsExportToExcel => Pick("Excel'e Aktar", "Export to Excel", "Nach Excel exportieren", "Exporter vers Excel", "Exportar a Excel", "Esporta in Excel", "Excelにエクスポート", "導出到 Excel", "导出到 Excel", "Excel로 내보내기", "Eksportuj do Excela", "Exportar para Excel", "Exportovat do Excelu", "Экспорт в Excel");
        /// <summary>
        /// A complete sentence for the empty-list case, with no count placeholder.
        /// </summary>
        public static string PropsExportNoPartsFound => Pick("Listede dışa aktarılacak parça bulunamadı.", "No parts found in the list to export.", "Keine Teile zum Exportieren in der Liste gefunden.", "Aucune pièce trouvée dans la liste à exporter.", "No se encontraron piezas en la lista para exportar.", "Nessuna parte trovata nell'elenco da esportare.", "エクスポートするパーツがリストに見つかりません。", "列表中未找到要導出的零件。", "列表中未找到要导出的零件。", "내보낼 부품을 목록에서 찾을 수 없습니다.", "Nie znaleziono części na liście do wyeksportowania.", "Nenhuma peça encontrada na lista para exportar.", "V seznamu nebyly nalezeny žádné díly k exportu.", "В списке не найдено деталей для экспорта.");
        /// <summary>
        /// A plain label with no placeholder and no file extension in the text.
        /// </summary>
        public static string PropsSaveAsExcel => Pick("Excel Olarak Kaydet", "Save as Excel", "Als Excel speichern", "Enregistrer sous Excel", "Guardar como Excel", "Salva come Excel", "Excelとして保存", "另存為 Excel", "另存为 Excel", "Excel로 저장", "Zapisz jako Excel", "Salvar como Excel", "Uložit jako Excel", "Сохранить как Excel");
        /// <summary>
        /// The \n puts the note about extra time in parentheses on its own line under the question.
        /// As a yes/no question, it ends with its own question mark before that note.
        /// </summary>
        public static string PropsExportIncludeImagesQuestion => Pick("Parçaların küçük resimleri (Thumbnail) Excel'e eklensin mi?\n(Bu işlem süreyi uzatabilir)", "Should thumbnails be added to Excel?\n(This process may take longer)", "Sollen Vorschaubilder zu Excel hinzugefügt werden?\n(Dieser Vorgang kann länger dauern)", "Faut-il ajouter des miniatures à Excel ?\n(Ce processus peut prendre plus de temps)", "¿Se deben agregar miniaturas a Excel?\n(Este proceso puede tardar más)", "Aggiungere le miniature a Excel?\n(Questo processo potrebbe richiedere più tempo)", "Excelにサムネイルを追加しますか？\n（この処理には時間がかかる場合があります）", "是否將縮略圖添加到 Excel？\n（此過程可能需要更長時間）", "是否将缩略图添加到 Excel？\n（此过程可能需要更长时间）", "Excel에 썸네일을 추가하시겠습니까?\n(이 과정은 시간이 더 걸릴 수 있습니다)", "Czy dodać miniatury do programu Excel?\n(Ten proces może potrwać dłużej)", "As miniaturas devem ser adicionadas ao Excel?\n(Este processo pode demorar mais)", "Mají se do Excelu přidat náhledy?\n(Tento proces může trvat déle)", "Добавить миниатюры в Excel?\n(Этот процесс может занять больше времени)");
        /// <summary>
        /// A short title text with no placeholder.
        /// </summary>
        public static string PropsAddImagesTitle => Pick("Resim Ekleme", "Add Images", "Bilder hinzufügen", "Ajouter des images", "Agregar imágenes", "Aggiungi immagini", "画像の追加", "添加圖像", "添加图像", "이미지 추가", "Dodaj obrazy", "Adicionar imagens", "Přidat obrázky", "Добавить изображения");
        /// <summary>
        /// A success sentence with no placeholder for the created file path.
        /// </summary>
        public static string PropsExportSuccess => Pick("Excel dosyası başarıyla oluşturuldu.", "Excel file created successfully.", "Excel-Datei erfolgreich erstellt.", "Fichier Excel créé avec succès.", "Archivo de Excel creado con éxito.", "File Excel creato con successo.", "Excelファイルが正常に作成されました。", "Excel 文件創建成功。", "Excel 文件创建成功。", "Excel 파일이 성공적으로 생성되었습니다.", "Plik Excel został pomyślnie utworzony.", "Arquivo Excel criado com sucesso.", "Soubor Excel byl úspěšně vytvořen.", "Файл Excel успешно создан.");
        /// <summary>
        /// Every slot ends in a newline after the colon, so any text concatenated after it starts
        /// on a new line. For example, adding "Access denied" shows the detail under the heading.
        /// </summary>
        public static string PropsExportError => Pick("Excel aktarımı sırasında hata oluştu:\n", "An error occurred during Excel export:\n", "Ein Fehler ist beim Excel-Export aufgetreten:\n", "Une erreur s'est produite lors de l'exportation Excel :\n", "Ocurrió un error durante la exportación a Excel:\n", "Si è verificato un errore durante l'esportazione in Excel:\n", "Excelのエクスポート中にエラーが発生しました：\n", "Excel 導出過程中發生錯誤：\n", "Excel 导出过程中发生错误：\n", "Excel 내보내기 중 오류가 발생했습니다:\n", "Wystąpił błąd podczas eksportu do programu Excel:\n", "Ocorreu um erro durante a exportação para Excel:\n", "Během exportu do Excelu došlo k chybě:\n", "Во время экспорта в Excel произошла ошибка:\n");
        /// <summary>
        /// Header text with no placeholder. The French slot equals the English text, so those two
        /// indexes show the same word.
        /// </summary>
        public static string PropsImageHeader => Pick("Görsel", "Image", "Bild", "Image", "Imagen", "Immagine", "画像", "圖像", "图像", "이미지", "Obraz", "Imagem", "Obrázek", "Изображение");
        /// <summary>
        /// Fixed text for the no-preview case, with no placeholder.
        /// </summary>
        public static string PropsNoPreview => Pick("Önizleme Yok", "No Preview", "Keine Vorschau", "Pas d'aperçu", "Sin vista previa", "Nessuna anteprima", "プレビューなし", "無預覽", "无预览", "미리보기 없음", "Brak podglądu", "Sem pré-visualização", "Žádný náhled", "Нет просмотра");
        /// <summary>
        /// Fixed text for a missing file. It does not include the path, so the path has to be shown
        /// separately if needed.
        /// </summary>
        public static string PropsFileNotFound => Pick("Dosya Bulunamadı", "File Not Found", "Datei nicht gefunden", "Fichier introuvable", "Archivo no encontrado", "File non trovato", "ファイルが見つかりません", "找不到文件", "找不到文件", "파일을 찾을 수 없음", "Nie znaleziono pliku", "Arquivo não encontrado", "Soubor nenalezen", "Файл не найден");
        /// <summary>
        /// Another language-independent literal, like ExporterButtonTitle, returned without Pick.
        /// </summary>
        public static string PropsSyncButtonTitle => "PropsSync";
        /// <summary>
        /// The localized hint paired with the literal PropsSyncButtonTitle.
        /// </summary>
        public static string PropsSyncButtonHint => Pick("Özellik Yönetimi", "Property Management", "Eigenschaftsverwaltung", "Gestion des propriétés", "Gestión de propiedades", "Gestione proprietà", "プロパティ管理", "屬性管理", "属性管理", "속성 관리", "Zarządzanie właściwościami", "Gerenciamento de propriedades", "Správa vlastností", "Управление свойствами");

        /// <summary>
        /// A group heading with no placeholder.
        /// </summary>
        public static string MemoryCleanerStatusGroupTitle => Pick("Sistem Bellek Durumu", "System Memory Status", "Systemspeicherstatus", "État de la mémoire système", "Estado de memoria del sistema", "Stato memoria di sistema", "システムメモリの状態", "系統記憶體狀態", "系统内存状态", "시스템 메모리 상태", "Stan pamięci systemowej", "Status da memória do sistema", "Stav systémové paměti", "Состояние системной памяти");
        /// <summary>
        /// Ends with a colon so a value can follow it. The colon is part of every slot, so none
        /// should be appended.
        /// </summary>
        public static string MemoryCleanerUsageTitle => Pick("Kullanılan RAM:", "Used RAM:", "Verwendeter RAM:", "RAM utilisée:", "RAM usada:", "RAM usata:", "使用RAM:", "已用記憶體:", "已用内存:", "사용된 RAM:", "Używana pamięć RAM:", "RAM usada:", "Využitá RAM:", "Использовано ОЗУ:");
        /// <summary>
        /// Upper-case warning text with its own exclamation mark in each slot.
        /// </summary>
        public static string MemoryCleanerLimitWarning => Pick("LİMİT AŞILDI!", "LIMIT EXCEEDED!", "LIMIT ÜBERSCHRITTEN!", "LIMITE DÉPASSÉE!", "¡LÍMITE EXCEDIDO!", "LIMITE SUPERATO!", "制限を超えました！", "超出限制！", "超出限制！", "한도 초과!", "LIMIT PRZEKROCZONY!", "LIMITE EXCEDIDO!", "LIMIT PŘEKROČEN!", "ПРЕВЫШЕН ЛИМИТ!");
        /// <summary>
        /// Upper case is written into the strings themselves, not applied by code, so any change in
        /// case has to be made in each translation.
        /// </summary>
        public static string MemoryCleanerCleanNowButton => Pick("ŞİMDİ TEMİZLE", "CLEAN NOW", "JETZT BEREINIGEN", "NETTOYER MAINTENANT", "LIMPIAR AHORA", "PULISCI ORA", "今すぐクリーンアップ", "立即清理", "立即清理", "지금 정리", "WYCZYŚĆ TERAZ", "LIMPAR AGORA", "VYČISTIT NYNÍ", "ОЧИСТИТЬ СЕЙЧАС");
        /// <summary>
        /// An option label with no placeholder.
        /// </summary>
        public static string MemoryCleanerAutoCleanOption => Pick("Limiti aşınca otomatik temizle", "Auto clean when limit exceeded", "Automatisch bereinigen bei Limitüberschreitung", "Nettoyage auto si limite dépassée", "Limpieza auto al exceder límite", "Pulizia auto se limite superato", "制限を超えたら自動クリーンアップ", "超出限制時自動清理", "超出限制时自动清理", "한도 초과 시 자동 정리", "Auto czyszczenie po przekroczeniu limitu", "Limpeza automática ao exceder limite", "Auto čištění při překročení limitu", "Автоочистка при превышении лимита");
        /// <summary>
        /// One placeholder after a colon. string.Format(MemoryCleanerCleanedTemplate, "512 MB") in
        /// English gives "Cleaned: 512 MB". The unit has to come with the argument, because the
        /// template has none.
        /// </summary>
        public static string MemoryCleanerCleanedTemplate => Pick("Temizlendi: {0}", "Cleaned: {0}", "Bereinigt: {0}", "Nettoyé: {0}", "Limpiado: {0}", "Pulito: {0}", "クリーンアップ: {0}", "已清理: {0}", "已清理: {0}", "정리됨: {0}", "Wyczyszczono: {0}", "Limpo: {0}", "Vyčištěno: {0}", "Очищено: {0}");
        /// <summary>
        /// The GB unit is fixed in the text. A value entered next to this label is read in
        /// gigabytes by the wording alone; nothing here converts units.
        /// </summary>
        public static string MemoryCleanerRamLimitLabel => Pick("RAM Limiti (GB):", "RAM Limit (GB):", "RAM-Limit (GB):", "Limite RAM (Go):", "Límite RAM (GB):", "Limite RAM (GB):", "RAM制限 (GB):", "記憶體限制 (GB):", "内存限制 (GB):", "RAM 한도 (GB):", "Limit RAM (GB):", "Limite de RAM (GB):", "Limit RAM (GB):", "Лимит ОЗУ (ГБ):");
        /// <summary>
        /// A status text with no placeholder.
        /// </summary>
        public static string MemoryCleanerSWNotRunning => Pick("SolidWorks Çalışmıyor", "SolidWorks Not Running", "SolidWorks läuft nicht", "SolidWorks ne fonctionne pas", "SolidWorks no se está ejecutando", "SolidWorks non è in esecuzione", "SolidWorksが実行されていません", "SolidWorks 未執行", "SolidWorks 未运行", "SolidWorks가 실행 중이 아닙니다", "SolidWorks nie działa", "SolidWorks não está rodando", "SolidWorks neběží", "SolidWorks не запущен");
        /// <summary>
        /// A literal title shared by all languages, returned without Pick.
        /// </summary>
        public static string MemoryCleanerButtonTitle => "MemoryCleaner";
        /// <summary>
        /// The localized hint paired with the literal MemoryCleanerButtonTitle.
        /// </summary>
        public static string MemoryCleanerButtonHint => Pick("RAM Temizleyici", "RAM Cleaner", "RAM-Reiniger", "Nettoyeur de RAM", "Limpiador de RAM", "Pulizia RAM", "RAMクリーナー", "RAM 清理器", "RAM 清理器", "RAM 클리너", "Czyszczenie pamięci RAM", "Limpador de RAM", "Čistič RAM", "Очистка ОЗУ");

        /// <summary>
        /// The same word may also serve as a dialog title, but it is a separate property from the
        /// settings tab titles further down.
        /// </summary>
        public static string SettingsButtonTitle => Pick("Ayarlar", "Settings", "Einstellungen", "Paramètres", "Configuración", "Impostazioni", "設定", "設置", "设置", "설정", "Ustawienia", "Configurações", "Nastavení", "Настройки");
        /// <summary>
        /// The localized hint paired with SettingsButtonTitle.
        /// </summary>
        public static string SettingsButtonHint => Pick("Eklenti Ayarları", "Add-in Settings", "Add-in-Einstellungen", "Paramètres du complément", "Configuración del complemento", "Impostazioni componente aggiuntivo", "アドイン設定", "外掛程式設置", "插件设置", "추가 기능 설정", "Ustawienia dodatku", "Configurações do suplemento", "Nastavení doplňku", "Настройки надстройки");

        /// <summary>
        /// Differs from AboutTitleText in the Japanese slot, so the two properties are not
        /// interchangeable even though the other slots match.
        /// </summary>
        public static string AboutButtonTitle => Pick("Hakkında", "About", "Über", "À propos", "Acerca de", "Informazioni", "バージョン情報", "關於", "关于", "정보", "O programie", "Sobre", "O aplikaci", "О программе");
        /// <summary>
        /// A short hint with no placeholder.
        /// </summary>
        public static string AboutButtonHint => Pick("Versiyon Bilgisi", "Version Info", "Versionsinfo", "Info version", "Info versión", "Info versione", "バージョン情報", "版本資訊", "版本信息", "버전 정보", "Informacje o wersji", "Info da versão", "Info o verzi", "Информация о версии");
        /// <summary>
        /// Has no colon or trailing space, so any detail joined to it needs its own separator.
        /// </summary>
        public static string ErrorWhenLoadTools => Pick("Araç yüklenirken hata oluştu", "Error loading tool", "Fehler beim Laden des Tools", "Erreur lors du chargement de l'outil", "Error al cargar la herramienta", "Errore durante il caricamento dello strumento", "ツールの読み込みエラー", "載入工具時出錯", "加载工具时出错", "도구 로드 오류", "Błąd ładowania narzędzia", "Erro ao carregar ferramenta", "Chyba při načítání nástroje", "Ошибка при загрузке инструмента");

        /// <summary>
        /// Separate from AboutButtonTitle. Its Japanese text is a different phrase, so it changes
        /// independently.
        /// </summary>
        public static string AboutTitleText => Pick("Hakkında", "About", "Über", "À propos", "Acerca de", "Informazioni", "について", "關於", "关于", "정보", "O programie", "Sobre", "O aplikaci", "О программе");
        /// <summary>
        /// A bare label without a colon. Several Latin-script slots share the same spelling.
        /// </summary>
        public static string VersionLabel => Pick("Sürüm", "Version", "Version", "Version", "Versión", "Versione", "バージョン", "版本", "版本", "버전", "Wersja", "Versão", "Verze", "Версия");
        /// <summary>
        /// No trailing space or colon, so the name placed after it needs its own spacing.
        /// </summary>
        public static string DevelopedBy => Pick("Geliştirici", "Developed by", "Entwickelt von", "Développé par", "Desarrollado por", "Sviluppato da", "開発者", "開發者", "开发者", "개발자", "Opracowany przez", "Desenvolvido por", "Vyvinuto", "Разработано");
        /// <summary>
        /// A link-style label with no address in the text itself.
        /// </summary>
        public static string VisitWebsite => Pick("Web sitesini ziyaret et", "Visit Website", "Website besuchen", "Visitez le site Web", "Visitar sitio web", "Visita il sito web", "ウェブサイトをご覧ください", "訪問網站", "访问网站", "웹 사이트 방문", "Odwiedź stronę", "Visite o site", "Navštivte web", "Посетить сайт");
        /// <summary>
        /// Same texts as Close but a separate Pick call. Editing one does not update the other.
        /// </summary>
        public static string CloseButton => Pick("Kapat", "Close", "Schließen", "Fermer", "Cerrar", "Chiudi", "閉じる", "關閉", "关闭", "닫기", "Zamknij", "Fechar", "Zavřít", "Закрыть");
        /// <summary>
        /// A plain verb label; index 6 and index 7 share the same characters.
        /// </summary>
        public static string Confirm => Pick("Onayla", "Confirm", "Bestätigen", "Confirmer", "Confirmar", "Conferma", "確認", "確認", "确认", "확인", "Potwierdź", "Confirmar", "Potvrdit", "Подтвердить");
        /// <summary>
        /// A plain verb label; index 4 and index 11 share the same spelling.
        /// </summary>
        public static string Cancel => Pick("İptal", "Cancel", "Abbrechen", "Annuler", "Cancelar", "Annulla", "キャンセル", "取消", "取消", "취소", "Anuluj", "Cancelar", "Zrušit", "Отмена");
        /// <summary>
        /// Duplicates CloseButton's texts through its own Pick call.
        /// </summary>
        public static string Close => Pick("Kapat", "Close", "Schließen", "Fermer", "Cerrar", "Chiudi", "閉じる", "關閉", "关闭", "닫기", "Zamknij", "Fechar", "Zavřít", "Закрыть");
        /// <summary>
        /// A bare label with no colon, unlike LblRamLimit and similar labels that include one.
        /// </summary>
        public static string LanguageLabel => Pick("Dil", "Language", "Sprache", "Langue", "Idioma", "Lingua", "言語", "語言", "语言", "언어", "Język", "Idioma", "Jazyk", "Язык");
        /// <summary>
        /// A generic sentence with its own period and no placeholder for detail.
        /// </summary>
        public static string ErrorGeneral => Pick("Hata oluştu.", "Error occurred.", "Fehler aufgetreten.", "Une erreur est survenue.", "Ocurrió un error.", "Si è verificato un errore.", "エラーが発生しました。", "發生錯誤。", "发生错误。", "오류가 발생했습니다.", "Wystąpił błąd.", "Ocorreu um erro.", "Došlo k chybě.", "Произошла ошибка.");
        /// <summary>
        /// A single-word title usable as a message box caption.
        /// </summary>
        public static string Warning => Pick("Uyarı", "Warning", "Warnung", "Avertissement", "Advertencia", "Attenzione", "警告", "警告", "警告", "경고", "Ostrzeżenie", "Aviso", "Varování", "Предупреждение");

        /// <summary>
        /// Split across lines in the same positional order. The sentence refers to fields marked in
        /// red, but only the wording is here; the marking is not done by this class.
        /// </summary>
        public static string MsgErrMissingFields => Pick(
            "Lütfen kırmızı ile işaretlenen eksik alanları doldurunuz.",
            "Please fill in the missing fields marked in red.",
            "Bitte füllen Sie die rot markierten fehlenden Felder aus.",
            "Veuillez remplir les champs manquants marqués en rouge.",
            "Por favor, complete los campos faltantes marcados en rojo.",
            "Compila i campi mancanti contrassegnati in rosso.",
            "赤でマークされた不足しているフィールドに入力してください。",
            "請填寫以紅色標記的遺漏欄位。",
            "请填写以红色标记的遗漏字段。",
            "빨간색으로 표시된 누락된 필드를 입력하십시오.",
            "Wypełnij brakujące pola zaznaczone na czerwono.",
            "Por favor, preencha os campos ausentes marcados em vermelho.",
            "Vyplňte prosím chybějící pole označená červeně.",
            "Пожалуйста, заполните недостающие поля, отмеченные красным.");

        /// <summary>
        /// A short title paired in meaning with MsgErrMissingFields, but a separate property.
        /// </summary>
        public static string TitleMissingInfo => Pick("Eksik Bilgi", "Missing Information", "Fehlende Information", "Information manquante", "Información faltante", "Informazioni mancanti", "不足している情報", "遺漏資訊", "遗漏信息", "누락된 정보", "Brakujące informacje", "Informação ausente", "Chybějící informace", "Отсутствующая информация");
        /// <summary>
        /// A one-word label, distinct from LayerHiddenDesc, which adds the word for layer.
        /// </summary>
        public static string LayerHidden => Pick("Gizli", "Hidden", "Versteckt", "Caché", "Oculto", "Nascosto", "非表示", "隱藏", "隐藏", "숨김", "Ukryty", "Oculto", "Skrytý", "Скрытый");
        /// <summary>
        /// The longer descriptive form of LayerHidden.
        /// </summary>
        public static string LayerHiddenDesc => Pick("Gizli Katman", "Hidden Layer", "Versteckte Ebene", "Calque caché", "Capa oculta", "Livello nascosto", "非表示レイヤー", "隱藏圖層", "隐藏图层", "숨겨진 레이어", "Ukryta warstwa", "Camada oculta", "Skrytá vrstva", "Скрытый слой");
        /// <summary>
        /// Same texts as LayerHiddenDxfDesc. The two are separate Pick calls, so a change to one
        /// needs repeating in the other.
        /// </summary>
        public static string LayerHiddenDxf => Pick("Dxf Icin Gizli", "Hidden for DXF", "Versteckt für DXF", "Caché pour DXF", "Oculto para DXF", "Nascosto per DXF", "DXF用に非表示", "DXF 隱藏", "DXF 隐藏", "DXF용 숨김", "Ukryte dla DXF", "Oculto para DXF", "Skryté pro DXF", "Скрыто для DXF");
        /// <summary>
        /// Identical to LayerHiddenDxf in every slot.
        /// </summary>
        public static string LayerHiddenDxfDesc => Pick("Dxf Icin Gizli", "Hidden for DXF", "Versteckt für DXF", "Caché pour DXF", "Oculto para DXF", "Nascosto per DXF", "DXF用に非表示", "DXF 隱藏", "DXF 隐藏", "DXF용 숨김", "Ukryte dla DXF", "Oculto para DXF", "Skryté pro DXF", "Скрыто для DXF");
        /// <summary>
        /// A complete sentence with a period. MsgErrDxfTemplate and MsgDxfTmplError cover the
        /// related select and open cases.
        /// </summary>
        public static string ErrDxfTemplate => Pick("DXF Şablon hatası.", "DXF Template error.", "DXF-Vorlagenfehler.", "Erreur de modèle DXF.", "Error de plantilla DXF.", "Errore modello DXF.", "DXFテンプレートエラー。", "DXF 範本錯誤。", "DXF 模板错误。", "DXF 템플릿 오류.", "Błąd szablonu DXF.", "Erro no modelo DXF.", "Chyba šablony DXF.", "Ошибка шаблона DXF.");
        /// <summary>
        /// Every slot ends in a colon and a space, so an error text can be appended directly. For
        /// example, adding "timeout" gives "DXF Error: timeout".
        /// </summary>
        public static string MsgDxfError => Pick("DXF Hata: ", "DXF Error: ", "DXF Fehler: ", "Erreur DXF: ", "Error DXF: ", "Errore DXF: ", "DXF エラー: ", "DXF 錯誤: ", "DXF 错误: ", "DXF 오류: ", "Błąd DXF: ", "Erro DXF: ", "Chyba DXF: ", "Ошибка DXF: ");
        /// <summary>
        /// All slots hold the same text, so the result never depends on CurrentLang, yet each read
        /// still goes through Pick and its array allocation. The trailing space lets a name follow
        /// directly.
        /// </summary>
        public static string MsgStepOk => Pick("STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ", "STEP OK: ");
        /// <summary>
        /// Unlike MsgStepOk, no colon or trailing space is included, so any appended detail needs
        /// its own separator.
        /// </summary>
        public static string MsgStepError => Pick("STEP Hata", "STEP Error", "STEP Fehler", "Erreur STEP", "Error STEP", "Errore STEP", "STEP エラー", "STEP 錯誤", "STEP 错误", "STEP 오류", "Błąd STEP", "Erro STEP", "Chyba STEP", "Ошибка STEP");
        /// <summary>
        /// Ends with a colon and a space so the saved path can be appended directly.
        /// </summary>
        public static string MsgStlSaved => Pick("STL Kaydedildi: ", "STL Saved: ", "STL Gespeichert: ", "STL Enregistré: ", "STL Guardado: ", "STL Salvato: ", "STL 保存: ", "STL 已儲存: ", "STL 已保存: ", "STL 저장됨: ", "STL Zapisano: ", "STL Salvo: ", "STL Uloženo: ", "STL Сохранено: ");
        /// <summary>
        /// Ends with a colon and a space, matching MsgStlSaved, so the same concatenation pattern
        /// works for both outcomes.
        /// </summary>
        public static string MsgStlFailed => Pick("STL Kaydedilemedi: ", "STL Could not be saved: ", "STL Konnte nicht gespeichert werden: ", "STL N'a pas pu être enregistré: ", "STL No se pudo guardar: ", "STL Impossibile salvare: ", "STL 保存できませんでした: ", "STL 無法儲存: ", "STL 无法保存: ", "STL 저장할 수 없음: ", "STL Nie można zapisać: ", "STL Não foi possível salvar: ", "STL Nelze uložit: ", "STL Не удалось сохранить: ");
        /// <summary>
        /// Ends with a colon and a space so an exception message can follow.
        /// </summary>
        public static string MsgStlError => Pick("STL Hatası: ", "STL Error: ", "STL Fehler: ", "Erreur STL: ", "Error STL: ", "Errore STL: ", "STL エラー: ", "STL 錯誤: ", "STL 错误: ", "STL 오류: ", "Błąd STL: ", "Erro STL: ", "Chyba STL: ", "Ошибка STL: ");
        /// <summary>
        /// Ends with a colon and a space. The abbreviated word stays untranslated inside each slot.
        /// </summary>
        public static string MsgProdError => Pick("Prod Hatası: ", "Prod Error: ", "Prod Fehler: ", "Erreur Prod: ", "Error Prod: ", "Errore Prod: ", "Prod エラー: ", "Prod 錯誤: ", "Prod 错误: ", "Prod 오류: ", "Błąd Prod: ", "Erro Prod: ", "Chyba Prod: ", "Ошибка Prod: ");
        /// <summary>
        /// A format name kept as a literal for every language.
        /// </summary>
        public static string StepFormat => "STEP";
        /// <summary>
        /// A literal format name, not localized.
        /// </summary>
        public static string StlFormat => "STL";
        /// <summary>
        /// A literal identifier, identical in all languages.
        /// </summary>
        public static string Ap203 => "AP203";
        /// <summary>
        /// A literal identifier, identical in all languages.
        /// </summary>
        public static string Ap214 => "AP214";
        /// <summary>
        /// One of two source-option labels; SourceFromAsm is the other.
        /// </summary>
        public static string SourceFromFolder => Pick("Klasörden Çek", "From Folder", "Aus Ordner", "Depuis le dossier", "Desde carpeta", "Da cartella", "フォルダーから", "從資料夾", "从文件夹", "폴더에서", "Z folderu", "Da pasta", "Ze složky", "Из папки");
        /// <summary>
        /// The alternative source-option label to SourceFromFolder.
        /// </summary>
        public static string SourceFromAsm => Pick("Aktif Montajdan Çek", "From Active Assembly", "Aus aktiver Baugruppe", "Depuis l'assemblage actif", "Desde ensamblaje activo", "Da assieme attivo", "アクティブなアセンブリから", "從現用組合件", "从活动装配体", "활성 어셈블리에서", "Z aktywnego złożenia", "Da montagem ativa", "Z aktivní sestavy", "Из активной сборки");
        /// <summary>
        /// A plain button label without an ellipsis.
        /// </summary>
        public static string BtnBrowse => Pick("Gözat", "Browse", "Durchsuchen", "Parcourir", "Examinar", "Sfoglia", "参照", "瀏覽", "浏览", "찾아보기", "Przeglądaj", "Procurar", "Procházet", "Обзор");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkScanSubfolders => Pick("Alt Klasörleri Tara", "Scan Subfolders", "Unterordner scannen", "Scanner les sous-dossiers", "Escanear subcarpetas", "Scansiona sottocartelle", "サブフォルダーをスキャン", "掃描子資料夾", "扫描子文件夹", "하위 폴더 검색", "Skanuj podfoldery", "Verificar subpastas", "Skenovat podsložky", "Сканировать подпапки");
        /// <summary>
        /// Ends with a colon but no trailing space, so a count joined to it needs its own space;
        /// for example, "File Count:" + " 12".
        /// </summary>
        public static string FileCountPrefix => Pick("Dosya Sayısı:", "File Count:", "Dateianzahl:", "Nombre de fichiers :", "Número de archivos:", "Numero di file:", "ファイル数:", "檔案計數:", "文件计数:", "파일 수:", "Liczba plików:", "Contagem de arquivos:", "Počet souborů:", "Количество файлов:");
        /// <summary>
        /// A plain verb label.
        /// </summary>
        public static string BtnRefresh => Pick("Yenile", "Refresh", "Aktualisieren", "Actualiser", "Actualizar", "Aggiorna", "更新", "重新整理", "刷新", "새로 고침", "Odśwież", "Atualizar", "Obnovit", "Обновить");
        /// <summary>
        /// One label covers both directions, select and deselect, in every language.
        /// </summary>
        public static string ChkSelectAll => Pick("Tümünü Seç / Bırak", "Select / Deselect All", "Alle auswählen / abwählen", "Tout sélectionner / désélectionner", "Seleccionar / Deseleccionar todo", "Seleziona / Deseleziona tutto", "すべて選択 / 解除", "全選 / 取消全選", "全选 / 取消全选", "모두 선택 / 해제", "Zaznacz / Odznacz wszystko", "Selecionar / Desmarcar tudo", "Vybrat / Zrušit výběr všech", "Выбрать / Отменить все");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkSameFolder => Pick("Kaynak klasör ile aynı yere kaydet", "Save to same folder as source", "Im Quellordner speichern", "Enregistrer dans le même dossier", "Guardar en la misma carpeta", "Salva nella stessa cartella", "ソースと同じフォルダーに保存", "儲存至相同資料夾", "保存到同一文件夹", "원본과 같은 폴더에 저장", "Zapisz w tym samym folderze", "Salvar na mesma pasta", "Uložit do stejné složky", "Сохранить в ту же папку");
        /// <summary>
        /// A plain verb label.
        /// </summary>
        public static string BtnSelect => Pick("Seç", "Select", "Wählen", "Sélectionner", "Seleccionar", "Seleziona", "選択", "選擇", "选择", "선택", "Wybierz", "Selecionar", "Vybrat", "Выбрать");
        /// <summary>
        /// Ends with an ellipsis in every slot, giving a placeholder-style look when no choice
        /// exists yet.
        /// </summary>
        public static string NotSelected => Pick("Seçilmedi...", "Not selected...", "Nicht ausgewählt...", "Non sélectionné...", "No seleccionado...", "Non selezionato...", "未選択...", "未選擇...", "未选择...", "선택되지 않음...", "Nie wybrano...", "Não selecionado...", "Nevybráno...", "Не выбрано...");
        /// <summary>
        /// The brand word is kept unchanged in each slot, as in ElneRenTools.
        /// </summary>
        public static string ElneRenLicenseManager => Pick("ElneRen Lisans Yöneticisi", "ElneRen License Manager", "ElneRen Lizenzmanager", "Gestionnaire de licence ElneRen", "Administrador de licencias ElneRen", "Gestore licenze ElneRen", "ElneRen ライセンスマネージャー", "ElneRen 授權管理器", "ElneRen 许可证管理器", "ElneRen 라이선스 관리자", "Menedżer licencji ElneRen", "Gerenciador de licenças ElneRen", "Správce licencí ElneRen", "Менеджер лицензий ElneRen");
        /// <summary>
        /// A group title without the numeric prefix used by GrpProduction and the later groups.
        /// </summary>
        public static string GrpSourceFolder => Pick("Kaynak Klasör", "Source Folder", "Quellordner", "Dossier source", "Carpeta de origen", "Cartella sorgente", "ソースフォルダ", "來源資料夾", "源文件夹", "소스 폴더", "Folder źródłowy", "Pasta de origem", "Zdrojová složka", "Исходная папка");
        /// <summary>
        /// Like GrpSourceFolder, it has no numeric prefix.
        /// </summary>
        public static string GrpTargetFolder => Pick("Hedef Klasör", "Target Folder", "Zielordner", "Dossier cible", "Carpeta de destino", "Cartella di destinazione", "ターゲットフォルダ", "目標資料夾", "目标文件夹", "대상 폴더", "Folder docelowy", "Pasta de destino", "Cílová složka", "Целевая папка");
        /// <summary>
        /// The group number and the file-type list in parentheses are literal in every slot.
        /// Renumbering the groups means editing each translation here and in the later group
        /// titles.
        /// </summary>
        public static string GrpProduction => Pick("3. İMALAT (SLDDRW / PDF)", "3. PRODUCTION (SLDDRW / PDF)", "3. FERTIGUNG (SLDDRW / PDF)", "3. PRODUCTION (SLDDRW / PDF)", "3. PRODUCCIÓN (SLDDRW / PDF)", "3. PRODUZIONE (SLDDRW / PDF)", "3. 生産 (SLDDRW / PDF)", "3. 生產 (SLDDRW / PDF)", "3. 生产 (SLDDRW / PDF)", "3. 생산 (SLDDRW / PDF)", "3. PRODUKCJA (SLDDRW / PDF)", "3. PRODUÇÃO (SLDDRW / PDF)", "3. VÝROBA (SLDDRW / PDF)", "3. ПРОИЗВОДСТВО (SLDDRW / PDF)");
        /// <summary>
        /// A plain label.
        /// </summary>
        public static string BtnTemplate => Pick("Şablon", "Template", "Vorlage", "Modèle", "Plantilla", "Modello", "テンプレート", "範本", "模板", "템플릿", "Szablon", "Modelo", "Šablona", "Шаблон");
        /// <summary>
        /// The file extension stays untranslated inside each slot.
        /// </summary>
        public static string ChkSaveSlddrw => Pick("SLDDRW Kaydet", "Save SLDDRW", "SLDDRW speichern", "Enregistrer SLDDRW", "Guardar SLDDRW", "Salva SLDDRW", "SLDDRWを保存", "儲存 SLDDRW", "保存 SLDDRW", "SLDDRW 저장", "Zapisz SLDDRW", "Salvar SLDDRW", "Uložit SLDDRW", "Сохранить SLDDRW");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkSavePdf => Pick("PDF Kaydet", "Save PDF", "PDF speichern", "Enregistrer PDF", "Guardar PDF", "Salva PDF", "PDFを保存", "儲存 PDF", "保存 PDF", "PDF 저장", "Zapisz PDF", "Salvar PDF", "Uložit PDF", "Сохранить PDF");
        /// <summary>
        /// The Turkish slot adds the abbreviation in parentheses; other slots use a single term.
        /// </summary>
        public static string ChkBBox => Pick("Kütük (BBox)", "Bounding Box", "Begrenzungsrahmen", "Boîte englobante", "Cuadro delimitador", "Riquadro di delimitazione", "バウンディングボックス", "邊界方塊", "边界框", "경계 상자", "Obwiednia", "Caixa delimitadora", "Ohraničující rámeček", "Габаритный контейнер");
        /// <summary>
        /// Ends with a colon so an offset value can follow.
        /// </summary>
        public static string LblLeft => Pick("Soldan:", "Left:", "Links:", "Gauche :", "Izquierda:", "Sinistra:", "左:", "左:", "左:", "왼쪽:", "Lewo:", "Esquerda:", "Vlevo:", "Слева:");
        /// <summary>
        /// Ends with a colon, like LblLeft. ExporterDimBottom is a separate variant that includes a
        /// millimetre unit.
        /// </summary>
        public static string LblBottom => Pick("Alttan:", "Bottom:", "Unten:", "Bas :", "Abajo:", "Basso:", "下:", "下:", "下:", "아래:", "Dół:", "Baixo:", "Dole:", "Снизу:");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkAutoDim => Pick("Otomatik Ölçülendir", "Auto Dimension", "Autom. Bemaßung", "Cotation auto", "Acotación automática", "Quotatura automatica", "自動寸法", "自動標註尺寸", "自动标注尺寸", "자동 치수", "Automatyczne wymiarowanie", "Dimensão automática", "Automatické kótování", "Автоматические размеры");
        /// <summary>
        /// The waiting note in parentheses is part of each slot's text.
        /// </summary>
        public static string ChkEditMode => Pick("Düzenleme Moduna Geç (Beklet)", "Switch to Edit Mode (Wait)", "In Bearbeitungsmodus wechseln (Warten)", "Passer en mode édition (Attendre)", "Cambiar a modo edición (Esperar)", "Passa a modalità modifica (Attendi)", "編集モードに切り替え (待機)", "切換至編輯模式 (等待)", "切换到编辑模式 (等待)", "편집 모드로 전환 (대기)", "Przełącz w tryb edycji (Czekaj)", "Mudar para modo de edição (Aguardar)", "Přepnout do režimu úprav (Čekat)", "Переключиться в режим редактирования (Ожидание)");
        /// <summary>
        /// A parent option whose sub-option is ChkBendDetails.
        /// </summary>
        public static string ChkBendView => Pick("Büküm Görünümü Ekle", "Add Bend View", "Biegeansicht hinzufügen", "Ajouter une vue pliée", "Añadir vista de pliegue", "Aggiungi vista piegatura", "ベンドビューを追加", "加入折彎視圖", "添加折弯视图", "절곡 뷰 추가", "Dodaj widok gięcia", "Adicionar vista de dobra", "Přidat pohled ohybu", "Добавить вид сгиба");
        /// <summary>
        /// The three leading spaces and arrow marker are part of every slot and make it look like a
        /// child of ChkBendView. Trimming the string would remove that visual nesting.
        /// </summary>
        public static string ChkBendDetails => Pick("   >> Büküm Detayları", "   >> Bend Details", "   >> Biegedetails", "   >> Détails du pli", "   >> Detalles de pliegue", "   >> Dettagli piegatura", "   >> ベンド詳細", "   >> 折彎詳細資料", "   >> 折弯详细信息", "   >> 절곡 세부 정보", "   >> Szczegóły gięcia", "   >> Detalhes da dobra", "   >> Podrobnosti ohybu", "   >> Детали сгиба");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkBackEdges => Pick("Arka Kenarları Göster", "Show Back Edges", "Hintere Kanten anzeigen", "Afficher les arêtes arrière", "Mostrar aristas posteriores", "Mostra bordi posteriori", "背面の端を表示", "顯示背面邊線", "显示背面边线", "뒷면 모서리 표시", "Pokaż tylne krawędzie", "Mostrar arestas traseiras", "Zobrazit zadní hrany", "Показать задние кромки");
        /// <summary>
        /// The literal number 4 continues the numbering begun in GrpProduction.
        /// </summary>
        public static string GrpDxf => Pick("4. KESİM / LAZER (DXF)", "4. CUTTING / LASER (DXF)", "4. SCHNEIDEN / LASER (DXF)", "4. DÉCOUPE / LASER (DXF)", "4. CORTE / LÁSER (DXF)", "4. TAGLIO / LASER (DXF)", "4. 切断 / レーザー (DXF)", "4. 切割 / 雷射 (DXF)", "4. 切割 / 激光 (DXF)", "4. 절단 / 레이저 (DXF)", "4. CIĘCIE / LASER (DXF)", "4. CORTE / LASER (DXF)", "4. ŘEZÁNÍ / LASER (DXF)", "4. РЕЗКА / ЛАЗЕР (DXF)");
        /// <summary>
        /// A checkbox label; the format name is kept untranslated.
        /// </summary>
        public static string ChkDxfEnable => Pick("DXF Oluştur ve Kaydet", "Create & Save DXF", "DXF erstellen & speichern", "Créer et enregistrer DXF", "Crear y guardar DXF", "Crea e salva DXF", "DXFを作成して保存", "建立並儲存 DXF", "创建并保存 DXF", "DXF 생성 및 저장", "Utwórz i zapisz DXF", "Criar e salvar DXF", "Vytvořit a uložit DXF", "Создать и сохранить DXF");
        /// <summary>
        /// An info label with no placeholder.
        /// </summary>
        public static string ChkInfoBBox => Pick("Kütük Ölçüsü", "Bounding Box Dimensions", "Rahmenabmessungen", "Dimensions de la boîte", "Dimensiones del cuadro", "Dimensioni riquadro", "バウンディングボックス寸法", "邊界方塊尺寸", "边界框尺寸", "경계 상자 치수", "Wymiary obwiedni", "Dimensões da caixa", "Rozměry rámečku", "Размеры контейнера");
        /// <summary>
        /// A single-word label.
        /// </summary>
        public static string ChkInfoThick => Pick("Kalınlık", "Thickness", "Dicke", "Épaisseur", "Espesor", "Spessore", "厚さ", "厚度", "厚度", "두께", "Grubość", "Espessura", "Tloušťka", "Толщина");
        /// <summary>
        /// Several slots share the same spelling, so those indexes show the same word.
        /// </summary>
        public static string ChkInfoMat => Pick("Malzeme", "Material", "Material", "Matériau", "Material", "Materiale", "材料", "材質", "材料", "재질", "Materiał", "Material", "Materiál", "Материал");
        /// <summary>
        /// A single-word label.
        /// </summary>
        public static string ChkInfoQty => Pick("Adet", "Quantity", "Menge", "Quantité", "Cantidad", "Quantità", "数量", "數量", "数量", "수량", "Ilość", "Quantidade", "Množství", "Количество");
        /// <summary>
        /// Same meaning as PropsSyncColName, but a separate property with its own translations.
        /// </summary>
        public static string ChkInfoName => Pick("Dosya Adı", "Filename", "Dateiname", "Nom du fichier", "Nombre de archivo", "Nome file", "ファイル名", "檔案名稱", "文件名", "파일 이름", "Nazwa pliku", "Nome do arquivo", "Název souboru", "Имя файла");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkEtching => Pick("Parça Bilgisi Ekle", "Add Part Info", "Teileinfo hinzufügen", "Ajouter infos pièce", "Añadir info pieza", "Aggiungi info parte", "部品情報を追加", "加入零件資訊", "添加零件信息", "부품 정보 추가", "Dodaj informacje o części", "Adicionar info da peça", "Přidat informace o dílu", "Добавить информацию о детали");
        /// <summary>
        /// Two leading spaces plus an arrow, one space fewer than ChkBendDetails. The indentation
        /// comes from the string itself.
        /// </summary>
        public static string ChkBendLines => Pick("  >> Büküm Çizgilerini Göster", "  >> Show Bend Lines", "  >> Biegelinien anzeigen", "  >> Afficher les lignes de pli", "  >> Mostrar líneas de pliegue", "  >> Mostra linee di piegatura", "  >> ベンドラインを表示", "  >> 顯示折彎線", "  >> 显示折弯线", "  >> 절곡선 표시", "  >> Pokaż linie gięcia", "  >> Mostrar linhas de dobra", "  >> Zobrazit ohybové čáry", "  >> Показать линии сгиба");
        /// <summary>
        /// The Turkish slot adds the English term in parentheses; the others do not.
        /// </summary>
        public static string ChkFlatten => Pick("Sac Açınımı (Flatten)", "Flatten", "Abwickeln", "Mise à plat", "Desplegar", "Appiattisci", "フラット化", "展開", "展开", "펼치기", "Rozwiń", "Aplainar", "Rozvinout", "Развертка");
        /// <summary>
        /// A checkbox label with no placeholder.
        /// </summary>
        public static string ChkOuterDim => Pick("Dış Hat Ölçüleri", "Outer Dimensions", "Außenabmessungen", "Dimensions extérieures", "Dimensiones exteriores", "Dimensioni esterne", "外形寸法", "外部尺寸", "外部尺寸", "외부 치수", "Wymiary zewnętrzne", "Dimensões externas", "Vnější rozměry", "Внешние размеры");
        /// <summary>
        /// Group number 5 is literal text in every slot.
        /// </summary>
        public static string Grp3D => Pick("5. 3D KAYIT", "5. 3D EXPORT", "5. 3D-EXPORT", "5. EXPORT 3D", "5. EXPORTACIÓN 3D", "5. ESPORTAZIONE 3D", "5. 3Dエクスポート", "5. 3D 匯出", "5. 3D 导出", "5. 3D 내보내기", "5. EKSPORT 3D", "5. EXPORTAÇÃO 3D", "5. 3D EXPORT", "5. 3D ЭКСПОРТ");
        /// <summary>
        /// Group number 6 is literal text in every slot.
        /// </summary>
        public static string GrpPerf => Pick("6. PERFORMANS", "6. PERFORMANCE", "6. LEISTUNG", "6. PERFORMANCE", "6. RENDIMIENTO", "6. PRESTAZIONI", "6. パフォーマンス", "6. 效能", "6. 性能", "6. 성능", "6. WYDAJNOŚĆ", "6. DESEMPENHO", "6. VÝKON", "6. ПРОИЗВОДИТЕЛЬНОСТЬ");
        /// <summary>
        /// Ends with a colon but has no unit, unlike MemoryCleanerRamLimitLabel, which states GB.
        /// </summary>
        public static string LblRamLimit => Pick("RAM Limiti:", "RAM Limit:", "RAM-Limit:", "Limite RAM :", "Límite RAM:", "Limite RAM:", "RAM制限:", "RAM 限制:", "RAM 限制:", "RAM 제한:", "Limit RAM:", "Limite de RAM:", "Limit RAM:", "Лимит RAM:");
        /// <summary>
        /// Group number 7 is literal text in every slot.
        /// </summary>
        public static string GrpLog => Pick("7. DURUM", "7. STATUS", "7. STATUS", "7. ÉTAT", "7. ESTADO", "7. STATO", "7. ステータス", "7. 狀態", "7. 状态", "7. 상태", "7. STATUS", "7. ESTADO", "7. STAV", "7. СТАТУС");
        /// <summary>
        /// Group number 8 is literal text in every slot.
        /// </summary>
        public static string GrpProcess => Pick("8. İŞLEM", "8. PROCESS", "8. PROZESS", "8. TRAITEMENT", "8. PROCESO", "8. PROCESSO", "8. 処理", "8. 處理", "8. 处理", "8. 처리", "8. PROCES", "8. PROCESSO", "8. PROCES", "8. ПРОЦЕСС");
        /// <summary>
        /// Upper case is written into each string; some slots share the same word.
        /// </summary>
        public static string BtnStart => Pick("BAŞLAT", "START", "STARTEN", "DÉMARRER", "INICIAR", "AVVIA", "開始", "開始", "开始", "시작", "START", "INICIAR", "START", "СТАРТ");
        /// <summary>
        /// A single-word label.
        /// </summary>
        public static string Source => Pick("Kaynak", "Source", "Quelle", "Source", "Origen", "Origine", "ソース", "來源", "来源", "원본", "Źródło", "Fonte", "Zdroj", "Источник");
        /// <summary>
        /// Upper-case label; BtnStart is the matching start label.
        /// </summary>
        public static string BtnResume => Pick("DEVAM ET", "RESUME", "FORTSETZEN", "REPRENDRE", "REANUDAR", "RIPRENDI", "再開", "繼續", "继续", "계속", "WZNÓW", "RETOMAR", "POKRAČOVAT", "ПРОДОЛЖИТЬ");
        /// <summary>
        /// A one-word status text.
        /// </summary>
        public static string StatusReady => Pick("Hazır", "Ready", "Bereit", "Prêt", "Listo", "Pronto", "準備完了", "就緒", "就绪", "준비됨", "Gotowy", "Pronto", "Připraveno", "Готово");
        /// <summary>
        /// Ends with an ellipsis to show a waiting state.
        /// </summary>
        public static string MsgWaitingSource => Pick("Kaynak seçimi bekleniyor...", "Waiting for source selection...", "Warte auf Quellenauswahl...", "En attente de la sélection de la source...", "Esperando selección de fuente...", "In attesa della selezione della sorgente...", "ソースの選択を待機中...", "正在等待來源選擇...", "正在等待源选择...", "소스 선택 대기 중...", "Oczekiwanie na wybór źródła...", "Aguardando seleção de fonte...", "Čekání na výběr zdroje...", "Ожидание выбора источника...");
        /// <summary>
        /// Has no count placeholder, so any number of parts has to be shown separately.
        /// </summary>
        public static string MsgPartsReady => Pick("Parça işlenmeye hazır", "Parts ready to process", "Teile bereit zur Verarbeitung", "Pièces prêtes à traiter", "Piezas listas para procesar", "Parti pronte per l'elaborazione", "処理待ちの部品", "準備處理的零件", "准备处理的零件", "처리할 부품 준비됨", "Części gotowe do przetworzenia", "Peças prontas para processar", "Díly připravené ke zpracování", "Детали готовы к обработке");
        /// <summary>
        /// {0} follows the multiplication sign and {1} follows the equals sign.
        /// string.Format(MsgProcessReadyCalc, 3, 30) in English gives "Parts x 3 Format = 30 Ops
        /// Ready". The arithmetic is not done here; whatever two values are passed are printed as
        /// given.
        /// </summary>
        public static string MsgProcessReadyCalc => Pick("Parça x {0} Format = {1} İşlem Hazır", "Parts x {0} Format = {1} Ops Ready", "Teile x {0} Format = {1} Ops Bereit", "Pièces x {0} Format = {1} Ops Prêtes", "Piezas x {0} Formato = {1} Ops Listas", "Parti x {0} Formato = {1} Op. Pronte", "部品 x {0} フォーマット = {1} 処理 準備完了", "零件 x {0} 格式 = {1} 操作就緒", "零件 x {0} 格式 = {1} 操作就绪", "부품 x {0} 형식 = {1} 작업 준비됨", "Części x {0} Format = {1} Oper. Gotowe", "Peças x {0} Formato = {1} Ops Prontas", "Díly x {0} Formát = {1} Oper. Připraveno", "Детали x {0} Формат = {1} Опер. Готово");
        /// <summary>
        /// {0} is the current position and {1} the total. With 5 and 20, English gives "Processing
        /// files - 5/20".
        /// </summary>
        public static string MsgProcessing => Pick("Dosyalar işleniyor - {0}/{1}", "Processing files - {0}/{1}", "Verarbeite Dateien - {0}/{1}", "Traitement des fichiers - {0}/{1}", "Procesando archivos - {0}/{1}", "Elaborazione file - {0}/{1}", "ファイルを処理中 - {0}/{1}", "正在處理檔案 - {0}/{1}", "正在处理文件 - {0}/{1}", "파일 처리 중 - {0}/{1}", "Przetwarzanie plików - {0}/{1}", "Processando arquivos - {0}/{1}", "Zpracování souborů - {0}/{1}", "Обработка файлов - {0}/{1}");
        /// <summary>
        /// Same as MsgProcessing plus {2} in parentheses. With 5, 20 and "Part1" it gives
        /// "Processing files - 5/20 (Part1)", and it needs all three arguments.
        /// </summary>
        public static string MsgProcessingFile => Pick("Dosyalar işleniyor - {0}/{1} ({2})", "Processing files - {0}/{1} ({2})", "Verarbeite Dateien - {0}/{1} ({2})", "Traitement des fichiers - {0}/{1} ({2})", "Procesando archivos - {0}/{1} ({2})", "Elaborazione file - {0}/{1} ({2})", "ファイルを処理中 - {0}/{1} ({2})", "正在處理檔案 - {0}/{1} ({2})", "正在处理文件 - {0}/{1} ({2})", "파일 처리 중 - {0}/{1} ({2})", "Przetwarzanie plików - {0}/{1} ({2})", "Processando arquivos - {0}/{1} ({2})", "Zpracování souborů - {0}/{1} ({2})", "Обработка файлов - {0}/{1} ({2})");
        /// <summary>
        /// {0} leads as the file count and {1} ends as the duration. The duration's format comes
        /// from the argument, since the template adds no unit.
        /// </summary>
        public static string MsgCompletedDetail => Pick("{0} Dosya oluşturuldu ve kaydedildi - Oluşturulma süresi {1}", "{0} Files created and saved - Duration {1}", "{0} Dateien erstellt und gespeichert - Dauer {1}", "{0} Fichiers créés et enregistrés - Durée {1}", "{0} Archivos creados y guardados - Duración {1}", "{0} File creati e salvati - Durata {1}", "{0} ファイルが作成され保存されました - 所要時間 {1}", "{0} 個檔案已建立並儲存 - 持續時間 {1}", "{0} 个文件已创建并保存 - 持续时间 {1}", "{0} 파일이 생성되고 저장됨 - 소요 시간 {1}", "{0} Utworzono i zapisano pliki - Czas trwania {1}", "{0} Arquivos criados e salvos - Duração {1}", "{0} Souborů vytvořeno a uloženo - Trvání {1}", "{0} Файлов создано и сохранено - Длительность {1}");
        /// <summary>
        /// Three slots separated by vertical bars: duration, success count, error count. With
        /// "00:01:10", 8 and 2 it gives "Completed. Duration: 00:01:10 | Success: 8 | Error: 2".
        /// </summary>
        public static string MsgCompletedLog => Pick("Tamamlandı. Süre: {0} | Başarılı: {1} | Hata: {2}", "Completed. Duration: {0} | Success: {1} | Error: {2}", "Abgeschlossen. Dauer: {0} | Erfolg: {1} | Fehler: {2}", "Terminé. Durée : {0} | Succès : {1} | Erreur : {2}", "Completado. Duración: {0} | Éxito: {1} | Error: {2}", "Completato. Durata: {0} | Successo: {1} | Errore: {2}", "完了。所要時間: {0} | 成功: {1} | エラー: {2}", "完成。持續時間: {0} | 成功: {1} | 錯誤: {2}", "完成。持续时间: {0} | 成功: {1} | 错误: {2}", "완료됨. 소요 시간: {0} | 성공: {1} | 오류: {2}", "Zakończono. Czas: {0} | Sukces: {1} | Błąd: {2}", "Concluído. Duração: {0} | Sucesso: {1} | Erro: {2}", "Dokončeno. Trvání: {0} | Úspěch: {1} | Chyba: {2}", "Завершено. Длительность: {0} | Успешно: {1} | Ошибка: {2}");
        /// <summary>
        /// Ends with an ellipsis, marking the start rather than completion.
        /// </summary>
        public static string MsgProcessStarted => Pick("İşlem Başladı...", "Process Started...", "Prozess gestartet...", "Traitement démarré...", "Proceso iniciado...", "Processo avviato...", "処理開始...", "程序已啟動...", "程序已启动...", "프로세스 시작됨...", "Proces rozpoczęty...", "Processo iniciado...", "Proces zahájen...", "Процесс запущен...");
        /// <summary>
        /// A complete sentence with its own exclamation mark.
        /// </summary>
        public static string MsgErrSwNotOpen => Pick("SolidWorks açık değil!", "SolidWorks is not open!", "SolidWorks ist nicht geöffnet!", "SolidWorks n'est pas ouvert !", "¡SolidWorks no está abierto!", "SolidWorks non è aperto!", "SolidWorksが開いていません！", "SolidWorks 未開啟！", "SolidWorks 未打开！", "SolidWorks가 열려 있지 않습니다!", "SolidWorks nie jest otwarty!", "SolidWorks não está aberto!", "SolidWorks není otevřen!", "SolidWorks не открыт!");
        /// <summary>
        /// A short imperative with an exclamation mark and no placeholder.
        /// </summary>
        public static string MsgErrSelectFolder => Pick("Klasör seçin!", "Select a folder!", "Ordner auswählen!", "Sélectionnez un dossier !", "¡Seleccione una carpeta!", "Seleziona una cartella!", "フォルダーを選択してください！", "請選擇資料夾！", "请选择文件夹！", "폴더를 선택하십시오!", "Wybierz folder!", "Selecione uma pasta!", "Vyberte složku!", "Выберите папку!");
        /// <summary>
        /// A sentence with no placeholder.
        /// </summary>
        public static string MsgErrNoPartsInAsm => Pick("Montajda parça seçilmedi!", "No parts selected in assembly!", "Keine Teile in Baugruppe ausgewählt!", "Aucune pièce sélectionnée dans l'assemblage !", "¡No hay piezas seleccionadas en el ensamblaje!", "Nessuna parte selezionata nell'assieme!", "アセンブリで部品が選択されていません！", "組合件中未選擇零件！", "装配体中未选择零件！", "어셈블리에서 부품이 선택되지 않았습니다!", "Nie wybrano części w złożeniu!", "Nenhuma peça selecionada na montagem!", "V sestavě nejsou vybrány žádné díly!", "В сборке не выбраны детали!");
        /// <summary>
        /// A sentence with a period, not an exclamation mark, unlike the neighbouring errors.
        /// </summary>
        public static string MsgErrSelectOp => Pick("En az bir işlem seçiniz.", "Select at least one operation.", "Wählen Sie mindestens einen Vorgang aus.", "Sélectionnez au moins une opération.", "Seleccione al menos una operación.", "Seleziona almeno un'operazione.", "少なくとも1つの操作を選択してください。", "請至少選擇一項操作。", "请至少选择一项操作。", "하나 이상의 작업을 선택하십시오.", "Wybierz co najmniej jedną operację.", "Selecione pelo menos uma operação.", "Vyberte alespoň jednu operaci.", "Выберите хотя бы одну операцию.");
        /// <summary>
        /// An imperative with an exclamation mark.
        /// </summary>
        public static string MsgErrProdTemplate => Pick("İmalat şablonu seçiniz!", "Select production template!", "Fertigungsvorlage auswählen!", "Sélectionnez le modèle de production !", "¡Seleccione plantilla de producción!", "Seleziona modello di produzione!", "生産テンプレートを選択してください！", "請選擇生產範本！", "请选择生产模板！", "생산 템플릿을 선택하십시오!", "Wybierz szablon produkcji!", "Selecione o modelo de produção!", "Vyberte výrobní šablonu!", "Выберите шаблон производства!");
        /// <summary>
        /// An imperative with an exclamation mark; MsgDxfTmplError covers the separate case where
        /// opening fails.
        /// </summary>
        public static string MsgErrDxfTemplate => Pick("DXF şablonu seçiniz!", "Select DXF template!", "DXF-Vorlage auswählen!", "Sélectionnez le modèle DXF !", "¡Seleccione plantilla DXF!", "Seleziona modello DXF!", "DXFテンプレートを選択してください！", "請選擇 DXF 範本！", "请选择 DXF 模板！", "DXF 템플릿을 선택하십시오!", "Wybierz szablon DXF!", "Selecione o modelo DXF!", "Vyberte šablonu DXF!", "Выберите шаблон DXF!");
        /// <summary>
        /// A sentence with a period; MsgCompletedDetail and MsgCompletedLog carry the detailed
        /// figures.
        /// </summary>
        public static string MsgProcessCompletedBox => Pick("İşlem Tamamlandı.", "Process Completed.", "Prozess abgeschlossen.", "Traitement terminé.", "Proceso completado.", "Processo completato.", "処理完了。", "程序已完成。", "程序已完成。", "프로세스 완료됨.", "Proces zakończony.", "Processo concluído.", "Proces dokončen.", "Процесс завершен.");
        /// <summary>
        /// Upper-case text with no placeholder or colon.
        /// </summary>
        public static string ErrCritical => Pick("KRİTİK HATA", "CRITICAL ERROR", "KRITISCHER FEHLER", "ERREUR CRITIQUE", "ERROR CRÍTICO", "ERRORE CRITICO", "重大なエラー", "嚴重錯誤", "严重错误", "치명적인 오류", "BŁĄD KRYTYCZNY", "ERRO CRÍTICO", "KRITICKÁ CHYBA", "КРИТИЧЕСКАЯ ОШИБКА");
        /// <summary>
        /// Upper-case text with no separator, so any appended name needs its own spacing.
        /// </summary>
        public static string ErrCouldNotOpen => Pick("AÇILAMADI", "COULD NOT OPEN", "KONNTE NICHT ÖFFNEN", "IMPOSSIBLE D'OUVRIR", "NO SE PUDO ABRIR", "IMPOSSIBILE APRIRE", "開けませんでした", "無法開啟", "无法打开", "열 수 없음", "NIE MOŻNA OTWORZYĆ", "NÃO FOI POSSÍVEL ABRIR", "NELZE OTEVŘÍT", "НЕ УДАЛОСЬ ОТКРЫТЬ");
        /// <summary>
        /// No ellipsis and no prefix placeholder, unlike the bracketed DXF messages above.
        /// </summary>
        public static string MsgDxfPreparing => Pick("DXF Hazırlanıyor", "Preparing DXF", "DXF wird vorbereitet", "Préparation DXF", "Preparando DXF", "Preparazione DXF", "DXFを準備中", "正在準備 DXF", "正在准备 DXF", "DXF 준비 중", "Przygotowywanie DXF", "Preparando DXF", "Příprava DXF", "Подготовка DXF");
        /// <summary>
        /// Ends with an ellipsis to show waiting.
        /// </summary>
        public static string MsgWaitEdit => Pick("Düzenleme bekleniyor...", "Waiting for edit...", "Warten auf Bearbeitung...", "En attente de modification...", "Esperando edición...", "In attesa di modifica...", "編集を待機中...", "等待編輯...", "等待编辑...", "편집 대기 중...", "Oczekiwanie na edycję...", "Aguardando edição...", "Čekání na úpravu...", "Ожидание редактирования...");
        /// <summary>
        /// The millimetre unit and trailing colon are literal in every slot.
        /// </summary>
        public static string ExporterDimBottom => Pick("Alt (mm):", "Bottom (mm):", "Unten (mm):", "Bas (mm):", "Inferior (mm):", "Basso (mm):", "下 (mm):", "下 (mm):", "下 (mm):", "아래 (mm):", "Dół (mm):", "Inferior (mm):", "Dole (mm):", "Снизу (мм):");
        /// <summary>
        /// Placeholder-style text for an empty title field.
        /// </summary>
        public static string PropsSyncNewTitlePlaceholder => Pick("Yeni Başlık", "New Title", "Neuer Titel", "Nouveau titre", "Nuevo título", "Nuovo titolo", "新しいタイトル", "新標題", "新标题", "새 제목", "Nowy tytuł", "Novo título", "Nový název", "Новый заголовок");
        /// <summary>
        /// Upper-case label; the case is written into each string.
        /// </summary>
        public static string PropsSyncLoadFolderButton => Pick("KLASÖR YÜKLE", "LOAD FOLDER", "ORDNER LADEN", "CHARGER DOSSIER", "CARGAR CARPETA", "CARICA CARTELLA", "フォルダ読み込み", "載入資料夾", "加载文件夹", "폴더 로드", "ZAŁADUJ FOLDER", "CARREGAR PASTA", "NAČÍST SLOŽKU", "ЗАГРУЗИТЬ ПАПКУ");
        /// <summary>
        /// Upper-case label. The German slot already uses the upper-case sharp s form.
        /// </summary>
        public static string PropsSyncClosePartsButton => Pick("DOSYALARI KAPAT", "CLOSE FILES", "DATEIEN SCHLIEßEN", "FERMER FICHIERS", "CERRAR ARCHIVOS", "CHIUDI FILE", "ファイルを閉じる", "關閉檔案", "关闭文件", "파일 닫기", "ZAMKNIJ PLIKI", "FECHAR ARQUIVOS", "ZAVŘÍT SOUBORY", "ЗАКРЫТЬ ФАЙЛЫ");
        /// <summary>
        /// Upper-case label with no placeholder.
        /// </summary>
        public static string PropsSyncLoadAssemblyButton => Pick("MONTAJDAN ÇEK", "LOAD ASSEMBLY", "BAUGRUPPE LADEN", "CHARGER ASSEMBLAGE", "CARGAR ENSAMBLAJE", "CARICA ASSIEME", "アセンブリ読み込み", "載入組合件", "加载装配体", "어셈블리 로드", "ZAŁADUJ ZŁOŻENIE", "CARREGAR MONTAGEM", "NAČÍST SESTAVU", "ЗАГРУЗИТЬ СБОРКУ");
        /// <summary>
        /// Upper-case label; index 6 and index 8 share the same characters.
        /// </summary>
        public static string PropsSyncSaveButton => Pick("KAYDET", "SAVE", "SPEICHERN", "ENREGISTRER", "GUARDAR", "SALVA", "保存", "儲存", "保存", "저장", "ZAPISZ", "SALVAR", "ULOŽIT", "СОХРАНИТЬ");
        /// <summary>
        /// Upper-case label with no placeholder.
        /// </summary>
        public static string PropsSyncAddColumnButton => Pick("EKLE", "ADD", "HINZUFÜGEN", "AJOUTER", "AÑADIR", "AGGIUNGI", "追加", "新增", "添加", "추가", "DODAJ", "ADICIONAR", "PŘIDAT", "ДОБАВИТЬ");
        /// <summary>
        /// Ends with a colon so an input box can follow.
        /// </summary>
        public static string PropsSyncNewPropName => Pick("Yeni Özellik Adı:", "New Property Name:", "Neue Eigenschaft:", "Nouvelle propriété:", "Nueva propiedad:", "Nuova proprietà:", "新しいプロパティ名:", "新屬性名稱:", "新属性名称:", "새 속성 이름:", "Nowa nazwa właściwości:", "Novo nome da propriedade:", "Nový název vlastnosti:", "Новое имя свойства:");
        /// <summary>
        /// {0} is the number of files. The Korean and Chinese slots put it in different positions,
        /// which is why a placeholder is used rather than concatenation;
        /// string.Format(PropsSyncClosePartsConfirmTemplate, 4) gives "4 files will be closed. Are
        /// you sure?".
        /// </summary>
        public static string PropsSyncClosePartsConfirmTemplate => Pick("{0} adet dosya kapatılacak. Onaylıyor musunuz?", "{0} files will be closed. Are you sure?", "{0} Dateien werden geschlossen. Sind Sie sicher?", "{0} fichiers seront fermés. Êtes-vous sûr?", "Se cerrarán {0} archivos. ¿Está seguro?", "Verranno chiusi {0} file. Sei sicuro?", "{0} 個のファイルが閉じられます。よろしいですか？", "將關閉 {0} 個檔案。確定嗎？", "将关闭 {0} 个文件。确定吗？", "{0}개의 파일이 닫힙니다. 확실합니까?", "Zostanie zamkniętych {0} plików. Czy na pewno?", "{0} arquivos serão fechados. Tem certeza?", "Bude zavřeno {0} souborů. Jste si jisti?", "Будет закрыто {0} файлов. Вы уверены?");
        /// <summary>
        /// A sentence with a period and no count.
        /// </summary>
        public static string PropsSyncFilesClosed => Pick("Dosyalar kapatıldı.", "Files closed.", "Dateien geschlossen.", "Fichiers fermés.", "Archivos cerrados.", "File chiusi.", "ファイルを閉じました。", "檔案已關閉。", "文件已关闭。", "파일이 닫혔습니다.", "Pliki zamknięte.", "Arquivos fechados.", "Soubory uzavřeny.", "Файлы закрыты.");
        /// <summary>
        /// A sentence for the empty case, with no placeholder.
        /// </summary>
        public static string PropsSyncNoFilesToClose => Pick("Kapatılacak açık dosya yok.", "No open files to close.", "Keine offenen Dateien zum Schließen.", "Aucun fichier ouvert à fermer.", "No hay archivos abiertos para cerrar.", "Nessun file aperto da chiudere.", "閉じるファイルはありません。", "沒有開啟的檔案可關閉。", "没有打开的文件可关闭。", "닫을 열린 파일이 없습니다.", "Brak otwartych plików do zamknięcia.", "Nenhum arquivo aberto para fechar.", "Žádné otevřené soubory k uzavření.", "Нет открытых файлов для закрытия.");
        /// <summary>
        /// A sentence with a period.
        /// </summary>
        public static string PropsSyncSaveDone => Pick("Değişiklikler kaydedildi.", "Changes saved.", "Änderungen gespeichert.", "Changements enregistrés.", "Cambios guardados.", "Modifiche salvate.", "変更が保存されました。", "變更已儲存。", "更改已保存。", "변경 사항이 저장되었습니다.", "Zmiany zapisane.", "Alterações salvas.", "Změny uloženy.", "Изменения сохранены.");
        /// <summary>
        /// A sentence with a period and no placeholder.
        /// </summary>
        public static string PropsSyncNoAssemblyFound => Pick("Aktif bir montaj bulunamadı.", "No active assembly found.", "Keine aktive Baugruppe gefunden.", "Aucun assemblage actif trouvé.", "No se encontró ensamblaje activo.", "Nessun assieme attivo trovato.", "アクティブなアセンブリが見つかりません。", "找不到使用中的組合件。", "未找到活动装配体。", "활성 어셈블리를 찾을 수 없습니다.", "Nie znaleziono aktywnego złożenia.", "Nenhuma montagem ativa encontrada.", "Nebyla nalezena žádná aktivní sestava.", "Активная сборка не найдена.");
        /// <summary>
        /// Ends with a colon, in the form of a prompt label.
        /// </summary>
        public static string PropsSyncRenameColumnPrompt => Pick("Sütun Adı:", "Column Name:", "Spaltenname:", "Nom de la colonne:", "Nombre de columna:", "Nome colonna:", "列名:", "欄位名稱:", "列名称:", "열 이름:", "Nazwa kolumny:", "Nome da coluna:", "Název sloupce:", "Имя столбца:");
        /// <summary>
        /// A title text paired with PropsSyncRenameColumnPrompt in meaning only.
        /// </summary>
        public static string PropsSyncEditHeaderTitle => Pick("Başlığı Düzenle", "Edit Header", "Kopfzeile bearbeiten", "Modifier l'en-tête", "Editar encabezado", "Modifica intestazione", "ヘッダーを編集", "編輯標題", "编辑标题", "헤더 편집", "Edytuj nagłówek", "Editar cabeçalho", "Upravit záhlaví", "Редактировать заголовок");
        /// <summary>
        /// A duplicate-name message with no placeholder, so the clashing name itself is not shown.
        /// </summary>
        public static string PropsSyncDuplicateColumnName => Pick("Bu isimde bir özellik zaten var.", "Property with this name already exists.", "Eigenschaft mit diesem Namen existiert bereits.", "Une propriété avec ce nom existe déjà.", "Ya existe una propiedad con este nombre.", "Esiste già una proprietà con questo nome.", "この名前のプロパティは既に存在します。", "此名稱的屬性已存在。", "此名称的属性已存在。", "이 이름의 속성이 이미 있습니다.", "Właściwość o tej nazwie już istnieje.", "Já existe uma propriedade com este nome.", "Vlastnost s tímto názvem již existuje.", "Свойство с таким именем уже существует.");
        /// <summary>
        /// A sentence for the empty-name case.
        /// </summary>
        public static string PropsSyncEmptyPropName => Pick("Lütfen bir özellik adı giriniz.", "Please enter a property name.", "Bitte geben Sie einen Eigenschaftsnamen ein.", "Veuillez entrer un nom de propriété.", "Introduzca un nombre de propiedad.", "Inserisci un nome proprietà.", "プロパティ名を入力してください。", "請輸入屬性名稱。", "请输入属性名称。", "속성 이름을 입력하십시오.", "Wprowadź nazwę właściwości.", "Por favor, insira um nome de propriedade.", "Zadejte prosím název vlastnosti.", "Пожалуйста, введите имя свойства.");
        /// <summary>
        /// Ends with a colon and a space so an error message can be appended directly.
        /// </summary>
        public static string PropsSyncPasteError => Pick("Yapıştırma hatası: ", "Paste error: ", "Einfügefehler: ", "Erreur de collage: ", "Error de pegado: ", "Errore incolla: ", "貼り付けエラー: ", "貼上錯誤: ", "粘贴错误: ", "붙여넣기 오류: ", "Błąd wklejania: ", "Erro ao colar: ", "Chyba vložení: ", "Ошибка вставки: ");
        /// <summary>
        /// Column header text; the path column header is separate from PropsSyncColName.
        /// </summary>
        public static string PropsSyncColPath => Pick("Dosya Yolu", "File Path", "Dateipfad", "Chemin du fichier", "Ruta del archivo", "Percorso file", "ファイルパス", "檔案路徑", "文件路径", "파일 경로", "Ścieżka pliku", "Caminho do arquivo", "Cesta k souboru", "Путь к файлу");
        /// <summary>
        /// Column header text with the same meaning as ChkInfoName but its own translations.
        /// </summary>
        public static string PropsSyncColName => Pick("Dosya Adı", "File Name", "Dateiname", "Nom du fichier", "Nombre del archivo", "Nome file", "ファイル名", "檔案名稱", "文件名称", "파일 이름", "Nazwa pliku", "Nome do arquivo", "Název souboru", "Имя файла");
        /// <summary>
        /// Header text for the code column of GetPropHelpData's rows.
        /// </summary>
        public static string PropsSyncHelpKey => Pick("Kopyalanabilir Kod", "Copyable Code", "Code", "Code", "Código copiable", "Codice", "コード", "代碼", "代码", "코드", "Kod", "Código", "Kód", "Код");
        /// <summary>
        /// Header text for the description column of GetPropHelpData's rows.
        /// </summary>
        public static string PropsSyncHelpDesc => Pick("Kod Açıklaması", "Description", "Beschreibung", "Description", "Descripción", "Descrizione", "説明", "描述", "描述", "설명", "Opis", "Descrição", "Popis", "Описание");

        /// <summary>
        /// A tab title with no placeholder.
        /// </summary>
        public static string SettingsTabGeneral => Pick("Genel", "General", "Allgemein", "Général", "General", "Generale", "一般", "一般", "常规", "일반", "Ogólne", "Geral", "Obecné", "Общие");
        /// <summary>
        /// Several slots share the same spelling.
        /// </summary>
        public static string SettingsTabTheme => Pick("Tema", "Theme", "Thema", "Thème", "Tema", "Tema", "テーマ", "主題", "主题", "테마", "Motyw", "Tema", "Téma", "Тема");
        /// <summary>
        /// A tab title; its wording differs from FeedbackSentMsg and the other feedback texts.
        /// </summary>
        public static string SettingsTabFeedBack => Pick("Geri Bildirim", "Feedback", "Rückmeldung", "Retour", "Retroalimentación", "Feedback", "フィードバック", "反饋", "反馈", "피드백", "Informacja zwrotna", "Feedback", "Spätná väzba", "Обратная связь");
        /// <summary>
        /// A section title with no colon.
        /// </summary>
        public static string SettingsTitleLanguage => Pick("Dil Seçimi", "Language Selection", "Sprachauswahl", "Sélection de la langue", "Selección de idioma", "Selezione lingua", "言語選択", "語言選擇", "语言选择", "언어 선택", "Wybór języka", "Seleção de idioma", "Výběr jazyka", "Выбор языка");
        /// <summary>
        /// A section title with no colon.
        /// </summary>
        public static string SettingsTitleLicense => Pick("Lisans Durumu", "License Status", "Lizenzstatus", "État de la licence", "Estado de la licencia", "Stato licenza", "ライセンスステータス", "授權狀態", "许可状态", "라이선스 상태", "Status licencji", "Status da licença", "Stav licence", "Статус лицензии");
        /// <summary>
        /// The label promises a restart, but a Pick property only supplies wording; the restart
        /// itself is not performed here.
        /// </summary>
        public static string SettingsBtnSave => Pick("Kaydet ve Yeniden Başlat", "Save and Restart", "Speichern und Neustarten", "Enregistrer et redémarrer", "Guardar y reiniciar", "Salva e riavvia", "保存して再起動", "儲存並重新啟動", "保存并重启", "저장 후 다시 시작", "Zapisz i uruchom ponownie", "Salvar e reiniciar", "Uložit a restartovat", "Сохранить и перезапустить");
        /// <summary>
        /// A color label with no placeholder.
        /// </summary>
        public static string SettingsThemeBackground => Pick("Arka Plan Rengi", "Background Color", "Hintergrundfarbe", "Couleur de fond", "Color de fondo", "Colore sfondo", "背景色", "背景顏色", "背景颜色", "배경색", "Kolor tła", "Cor de fundo", "Barva pozadí", "Цвет фона");
        /// <summary>
        /// A color label with no placeholder.
        /// </summary>
        public static string SettingsThemeText => Pick("Yazı Rengi", "Text Color", "Textfarbe", "Couleur du texte", "Color del texto", "Colore testo", "テキスト色", "文字顏色", "文字颜色", "텍스트 색상", "Kolor tekstu", "Cor do texto", "Barva textu", "Цвет текста");
        /// <summary>
        /// A color label with no placeholder.
        /// </summary>
        public static string SettingsThemeButton => Pick("Buton Rengi", "Button Color", "Knopffarbe", "Couleur du bouton", "Color del botón", "Colore pulsante", "ボタンの色", "按鈕顏色", "按钮颜色", "버튼 색상", "Kolor przycisku", "Cor do botão", "Barva tlačítka", "Цвет кнопки");
        /// <summary>
        /// A button label with no placeholder.
        /// </summary>
        public static string SettingsThemeSave => Pick("Temayı Kaydet", "Save Theme", "Thema speichern", "Enregistrer le thème", "Guardar tema", "Salva tema", "テーマを保存", "儲存主題", "保存主题", "테마 저장", "Zapisz motyw", "Salvar tema", "Uložit téma", "Сохранить тему");
        /// <summary>
        /// A button label; the Turkish slot phrases it as default settings rather than a reset
        /// verb.
        /// </summary>
        public static string SettingsThemeReset => Pick("Varsayılan Ayarlar", "Reset to Defaults", "Auf Standards zurücksetzen", "Réinitialiser", "Restablecer valores", "Ripristina predefiniti", "デフォルトにリセット", "重設為預設值", "重置为默认值", "기본값으로 재설정", "Przywróć domyślne", "Redefinir para padrões", "Obnovit výchozí", "Сброс к заводским");
        /// <summary>
        /// A success sentence with a period.
        /// </summary>
        public static string SettingsThemeSavedMsg => Pick("Tema başarıyla kaydedildi.", "Theme saved successfully.", "Thema erfolgreich gespeichert.", "Thème enregistré avec succès.", "Tema guardado con éxito.", "Tema salvato con successo.", "テーマが正常に保存されました。", "主題已成功儲存。", "主题已成功保存。", "테마가 성공적으로 저장되었습니다.", "Motyw zapisany pomyślnie.", "Tema salvo com sucesso.", "Téma úspěšně uloženo.", "Тема успешно сохранена.");
        /// <summary>
        /// A two-sentence message with no newline between the sentences.
        /// </summary>
        public static string SettingsLanguageSavedMsg => Pick("Ayarlar kaydedildi. Lütfen SolidWorks'ü yeniden başlatın.", "Settings saved. Please restart SolidWorks.", "Einstellungen gespeichert. Bitte SolidWorks neu starten.", "Paramètres enregistrés. Veuillez redémarrer SolidWorks.", "Configuración guardada. Reinicie SolidWorks.", "Impostazioni salvate. Riavvia SolidWorks.", "設定が保存されました。SolidWorksを再起動してください。", "設定已儲存。請重新啟動 SolidWorks。", "设置已保存。请重启 SolidWorks。", "설정이 저장되었습니다. SolidWorks를 다시 시작하십시오.", "Ustawienia zapisane. Zrestartuj SolidWorks.", "Configurações salvas. Reinicie o SolidWorks.", "Nastavení uložena. Restartujte prosím SolidWorks.", "Настройки сохранены. Перезапустите SolidWorks.");
        /// <summary>
        /// The Turkish and English slots name the application in parentheses; the others omit it.
        /// </summary>
        public static string SettingsThemeDark => Pick("Koyu Tema Seç (SolidWorks)", "Select Dark Theme (SolidWorks)", "Dunkles Design wählen", "Sélectionner thème sombre", "Seleccionar tema oscuro", "Seleziona tema scuro", "ダークテーマを選択", "選擇深色主題", "选择深色主题", "어두운 테마 선택", "Wybierz ciemny motyw", "Selecionar tema escuro", "Vybrat tmavé téma", "Выбрать темную тему");
        /// <summary>
        /// The counterpart of SettingsThemeDark, in the same shape.
        /// </summary>
        public static string SettingsThemeLight => Pick("Açık Tema Seç (SolidWorks)", "Select Light Theme (SolidWorks)", "Helles Design wählen", "Sélectionner thème clair", "Seleccionar tema claro", "Seleziona tema chiaro", "ライトテーマを選択", "選擇淺色主題", "选择浅色主题", "밝은 테마 선택", "Wybierz jasny motyw", "Selecionar tema claro", "Vybrat světlé téma", "Выбрать светлую тему");
        /// <summary>
        /// Builds a new jagged array on every call. Each row has two strings: element 0 is a
        /// literal property code, element 1 its description chosen through Pick. Because Pick runs
        /// while the array is being built, the descriptions reflect CurrentLang at call time; the
        /// result is not cached, and rows come back in source order.
        /// </summary>
        public static string[][] GetPropHelpData()
        {
            // Only the second element of each row goes through Pick, so the first column is the
            // same text in every language. Nothing here checks the codes for duplicates or
            // validates them.
            return new string[][] {
                new string[] { "SW-Material", Pick("Malzeme adı", "Material Name", "Materialname", "Nom du matériau", "Nombre del material", "Nome materiale", "材料名", "材料名稱", "材料名称", "재질 이름", "Nazwa materiału", "Nome do material", "Název materiálu", "Имя материала") },
                new string[] { "SW-Mass", Pick("Kütle", "Mass", "Masse", "Masse", "Masa", "Massa", "質量", "質量", "质量", "질량", "Masa", "Massa", "Hmotnost", "Масса") },
                new string[] { "SW-Project", Pick("Proje adı", "Project Name", "Projektname", "Nom du projet", "Nombre del proyecto", "Nome progetto", "プロジェクト名", "專案名稱", "项目名称", "프로젝트 이름", "Nazwa projektu", "Nome do projeto", "Název projektu", "Имя проекта") },
                new string[] { "SW-Company", Pick("Firma adı", "Company Name", "Firmenname", "Nom de l'entreprise", "Nombre de la empresa", "Nome azienda", "会社名", "公司名稱", "公司名称", "회사 이름", "Nazwa firmy", "Nome da empresa", "Název společnosti", "Имя компании") },
                new string[] { "SW-Date", Pick("Tarih", "Date", "Datum", "Date", "Fecha", "Data", "日付", "日期", "日期", "날짜", "Data", "Data", "Datum", "Дата") },
                new string[] { "SW-DrawnBy", Pick("Çizen", "Drawn By", "Gezeichnet von", "Dessiné par", "Dibujado por", "Disegnato da", "製作者", "繪圖者", "绘图者", "작성자", "Narysował", "Desenhado por", "Kreslil", "Разработал") },
                new string[] { "SW-CheckedBy", Pick("Kontrol", "Checked By", "Geprüft von", "Vérifié par", "Comprobado por", "Controllato da", "検図者", "檢查者", "检查者", "검토자", "Sprawdził", "Verificado por", "Kontroloval", "Проверил") },
                new string[] { "SW-ApprovedBy", Pick("Onay", "Approved By", "Genehmigt von", "Approuvé par", "Aprobado por", "Approvato da", "承認者", "批准者", "批准者", "승인자", "Zatwierdził", "Aprovado por", "Schválil", "Утвердил") },
                new string[] { "SW-Revision", Pick("Revizyon", "Revision Number", "Revisionsnummer", "Numéro de révision", "Revisión", "Revisione", "リビジョン", "修訂", "修订", "리비전", "Rewizja", "Revisão", "Revize", "Ревизия") },
                new string[] { "SW-Part Number", Pick("Parça No", "Part Number", "Teilenummer", "Numéro de pièce", "Número de parte", "Numero parte", "部品番号", "零件編號", "零件编号", "부품 번호", "Numer części", "Número da peça", "Číslo dílu", "Номер детали") },
                new string[] { "SW-Finish", Pick("Yüzey", "Finish", "Oberfläche", "Finition", "Acabado", "Finitura", "仕上げ", "表面處理", "表面处理", "마감", "Wykończenie", "Acabamento", "Povrchová úprava", "Отделка") },
                new string[] { "SW-Description", Pick("Açıklama", "Description", "Beschreibung", "Description", "Descripción", "Descrizione", "説明", "描述", "描述", "설명", "Opis", "Descrição", "Popis", "Описание") },
                new string[] { "SW-Sheet", Pick("Sayfa No", "Sheet Number", "Blattnummer", "Numéro de feuille", "Número de hoja", "Numero foglio", "シート番号", "頁碼", "页码", "시트 번호", "Numer arkusza", "Número da folha", "Číslo listu", "Номер листа") },
                new string[] { "SW-Total Sheets", Pick("Top. Sayfa", "Total Sheets", "Gesamtblätter", "Total feuilles", "Total hojas", "Totale fogli", "総シート数", "總頁數", "总页数", "총 시트", "Liczba arkuszy", "Total de folhas", "Celkem listů", "Всего листов") },
                new string[] { "SW-Scale", Pick("Ölçek", "Drawing Scale", "Maßstab", "Échelle", "Escala", "Scala", "尺度", "比例", "比例", "축척", "Skala", "Escala", "Měřítko", "Масштаб") },
                new string[] { "D1@Çizim1", Pick("Ölçü Bağlantısı", "Dimension Link", "Bemaßungsverknüpfung", "Lien dimension", "Enlace de dimensión", "Collegamento quota", "寸法リンク", "尺寸連結", "尺寸链接", "치수 링크", "Link wymiaru", "Link da dimensão", "Odkaz na kótu", "Ссылка на размер") },
                new string[] { "SW-Cost-TotalCost", Pick("Toplam Maliyet", "Total Cost", "Gesamtkosten", "Coût total", "Coste total", "Costo totale", "総コスト", "總成本", "总成本", "총 비용", "Koszt całkowity", "Custo total", "Celkové náklady", "Общая стоимость") },
                new string[] { "SW-Cost-MaterialCost", Pick("Malzeme Mal.", "Material Cost", "Materialkosten", "Coût matériel", "Coste material", "Costo materiale", "材料費", "材料成本", "材料成本", "재료비", "Koszt materiału", "Custo do material", "Náklady na materiál", "Стоимость материала") },
                new string[] { "SW-Cost-ManufacturingCost", Pick("Üretim Mal.", "Manufacturing Cost", "Fertigungskosten", "Coût fabrication", "Coste fabricación", "Costo produzione", "製造コスト", "製造成本", "制造成本", "제조 비용", "Koszt produkcji", "Custo de fabricação", "Výrobní náklady", "Производственные расходы") },
                new string[] { "SW-Cost-MaterialName", Pick("Malzeme Adı (Cost)", "Material Name (Costing)", "Materialname (Kosten)", "Nom matériau (Coût)", "Nombre material (Coste)", "Nome materiale (Costo)", "材料名(コスト)", "材料名稱(成本)", "材料名称(成本)", "재질 이름(비용)", "Nazwa materiału (koszt)", "Nome material (Custo)", "Název materiálu (Náklady)", "Имя материала (Costing)") },
                new string[] { "SW-Cost-TemplateName", Pick("Şablon (Cost)", "Cost Template", "Kostenvorlage", "Modèle de coût", "Plantilla de coste", "Modello costo", "コストテンプレート", "成本範本", "成本模板", "비용 템플릿", "Szablon kosztów", "Modelo de custo", "Šablona nákladů", "Шаблон стоимости") },
                new string[] { "SW-Cost-StockType", Pick("Stok Tipi", "Stock Type", "Lagerart", "Type de stock", "Tipo de stock", "Tipo grezzo", "ストックタイプ", "胚料類型", "坯料类型", "재고 유형", "Typ zapasu", "Tipo de estoque", "Typ polotovaru", "Тип заготовки") },
                new string[] { "SW-Cost-StockSize", Pick("Stok Boyutu", "Stock Size", "Lagergröße", "Taille de stock", "Tamaño de stock", "Dimensione grezzo", "ストックサイズ", "胚料尺寸", "坯料尺寸", "재고 크기", "Rozmiar zapasu", "Tamanho do estoque", "Velikost polotovaru", "Размер заготовки") },
                new string[] { "SW-Cost-CostEstimationTime", Pick("Hesap Süresi", "Calc. Time", "Berechnungszeit", "Temps calc.", "Tiempo calc.", "Tempo calc.", "計算時間", "計算時間", "计算时间", "계산 시간", "Czas obliczeń", "Tempo de calc.", "Čas výpočtu", "Время расчета") },
                new string[] { "SW-Cost-CenterX", Pick("Maliyet Merk. X", "Cost Center X", "Kostenstelle X", "Centre coût X", "Centro coste X", "Centro costo X", "コスト中心 X", "成本中心 X", "成本中心 X", "비용 중심 X", "Centrum kosztów X", "Centro de custo X", "Střed nákladů X", "Центр затрат X") },
                new string[] { "SW-Cost-CenterZ", Pick("Maliyet Merk. Z", "Cost Center Z", "Kostenstelle Z", "Centre coût Z", "Centro coste Z", "Centro costo Z", "コスト中心 Z", "成本中心 Z", "成本中心 Z", "비용 중심 Z", "Centrum kosztów Z", "Centro de custo Z", "Střed nákladů Z", "Центр затрат Z") },
                new string[] { "SW-Ix", Pick("Eylemsizlik X", "Inertia X", "Trägheit X", "Inertie X", "Inercia X", "Inerzia X", "慣性モーメント X", "慣性矩 X", "惯性矩 X", "관성 X", "Bezwładność X", "Inércia X", "Setrvačnost X", "Инерция X") },
                new string[] { "SW-Iy", Pick("Eylemsizlik Y", "Inertia Y", "Trägheit Y", "Inertie Y", "Inercia Y", "Inerzia Y", "慣性モーメント Y", "慣性矩 Y", "惯性矩 Y", "관성 Y", "Bezwładność Y", "Inércia Y", "Setrvačnost Y", "Инерция Y") },
                new string[] { "SW-Iz", Pick("Eylemsizlik Z", "Inertia Z", "Trägheit Z", "Inertie Z", "Inercia Z", "Inerzia Z", "慣性モーメント Z", "慣性矩 Z", "惯性矩 Z", "관성 Z", "Bezwładność Z", "Inércia Z", "Setrvačnost Z", "Инерция Z") },
                new string[] { "SW-Lx", Pick("Uzunluk X (BBox)", "Length X (BBox)", "Länge X", "Longueur X", "Longitud X", "Lunghezza X", "長さ X", "長度 X", "长度 X", "길이 X", "Długość X", "Comprimento X", "Délka X", "Длина X") },
                new string[] { "SW-Ly", Pick("Uzunluk Y (BBox)", "Length Y (BBox)", "Länge Y", "Longueur Y", "Longitud Y", "Lunghezza Y", "長さ Y", "長度 Y", "长度 Y", "길이 Y", "Długość Y", "Comprimento Y", "Délka Y", "Длина Y") },
                new string[] { "SW-Lz", Pick("Uzunluk Z (BBox)", "Length Z (BBox)", "Länge Z", "Longueur Z", "Longitud Z", "Lunghezza Z", "長さ Z", "長度 Z", "长度 Z", "길이 Z", "Długość Z", "Comprimento Z", "Délka Z", "Длина Z") },
                new string[] { "SW-Lsx", Pick("Merkez X", "Center X", "Mitte X", "Centre X", "Centro X", "Centro X", "重心 X", "中心 X", "中心 X", "중심 X", "Środek X", "Centro X", "Střed X", "Центр X") },
                new string[] { "SW-Lsy", Pick("Merkez Y", "Center Y", "Mitte Y", "Centre Y", "Centro Y", "Centro Y", "重心 Y", "中心 Y", "中心 Y", "중심 Y", "Środek Y", "Centro Y", "Střed Y", "Центр Y") },
                new string[] { "SW-Lsz", Pick("Merkez Z", "Center Z", "Mitte Z", "Centre Z", "Centro Z", "Centro Z", "重心 Z", "中心 Z", "中心 Z", "중심 Z", "Środek Z", "Centro Z", "Střed Z", "Центр Z") },
                new string[] { "SW-LinearTolerance1Decimals", Pick("1. Tol. Ondalık", "Tol. 1 Decimals", "Tol. 1 Dezimale", "Tol. 1 Décimale", "Tol. 1 Decimal", "Tol. 1 Decimale", "公差 1 小数", "公差 1 小數位", "公差 1 小数位", "공차 1 소수", "Tol. 1 Miejsca", "Tol. 1 Decimais", "Tol. 1 Desetinná", "Допуск 1 знак") },
                new string[] { "SW-LinearTolerance2Decimals", Pick("2. Tol. Ondalık", "Tol. 2 Decimals", "Tol. 2 Dezimale", "Tol. 2 Décimale", "Tol. 2 Decimal", "Tol. 2 Decimale", "公差 2 小数", "公差 2 小數位", "公差 2 小数位", "공차 2 소수", "Tol. 2 Miejsca", "Tol. 2 Decimais", "Tol. 2 Desetinná", "Допуск 2 знак") },
                new string[] { "SW-LinearTolerance3Decimals", Pick("3. Tol. Ondalık", "Tol. 3 Decimals", "Tol. 3 Dezimale", "Tol. 3 Décimale", "Tol. 3 Decimal", "Tol. 3 Decimale", "公差 3 小数", "公差 3 小數位", "公差 3 小数位", "공차 3 소수", "Tol. 3 Miejsca", "Tol. 3 Decimais", "Tol. 3 Desetinná", "Допуск 3 знак") },
                new string[] { "SW-GeneralLinearTolerance", Pick("Genel Tol.", "Gen. Tolerance", "Allg. Toleranz", "Tol. générale", "Tol. general", "Tol. generale", "一般公差", "一般公差", "一般公差", "일반 공차", "Ogólna tol.", "Tol. geral", "Obecná tol.", "Общий допуск") },
                new string[] { "SW-AngularTolerance", Pick("Açısal Tol.", "Ang. Tolerance", "Winkeltoleranz", "Tol. angulaire", "Tol. angular", "Tol. angolare", "角度公差", "角度公差", "角度公差", "각도 공차", "Tol. kątowa", "Tol. angular", "Úhlová tol.", "Угловой допуск") },
                new string[] { "SW-LengthUnit", Pick("Uzunluk Birimi", "Length Unit", "Längeneinheit", "Unité longueur", "Unidad longitud", "Unità lunghezza", "長さ単位", "長度單位", "长度单位", "길이 단위", "Jedn. długości", "Unid. comprimento", "Jedn. délky", "Ед. длины") },
                new string[] { "SW-AngleUnit", Pick("Açı Birimi", "Angle Unit", "Winkeleinheit", "Unité angle", "Unidad ángulo", "Unità angolo", "角度単位", "角度單位", "角度单位", "각도 단위", "Jedn. kąta", "Unid. ângulo", "Jedn. úhlu", "Ед. угла") },
                new string[] { "SW-MassUnit", Pick("Kütle Birimi", "Mass Unit", "Masseneinheit", "Unité masse", "Unidad masa", "Unità massa", "質量単位", "質量單位", "质量单位", "질량 단위", "Jedn. masy", "Unid. massa", "Jedn. hmotnosti", "Ед. массы") },
                new string[] { "SW-VolumeUnit", Pick("Hacim Birimi", "Volume Unit", "Volumeneinheit", "Unité volume", "Unidad volumen", "Unità volume", "体積単位", "體積單位", "体积单位", "부피 단위", "Jedn. objętości", "Unid. volume", "Jedn. objemu", "Ед. объема") },
                new string[] { "SW-DensityUnit", Pick("Yoğunluk Birimi", "Density Unit", "Dichteeinheit", "Unité densité", "Unidad densidad", "Unità densità", "密度単位", "密度單位", "密度单位", "밀도 단위", "Jedn. gęstości", "Unid. densidade", "Jedn. hustoty", "Ед. плотности") },
                new string[] { "SW-AreaUnit", Pick("Alan Birimi", "Area Unit", "Flächeneinheit", "Unité surface", "Unidad área", "Unità area", "面積単位", "面積單位", "面积单位", "면적 단위", "Jedn. powierzchni", "Unid. área", "Jedn. plochy", "Ед. площади") },
                new string[] { "SW-MOIUnit", Pick("Eylemsizlik Bir.", "MOI Unit", "Trägheitseinheit", "Unité MOI", "Unidad MOI", "Unità MOI", "慣性単位", "慣性單位", "惯性单位", "관성 단위", "Jedn. bezwładności", "Unid. MOI", "Jedn. setrvačnosti", "Ед. инерции") },
                new string[] { "SW-TimeUnit", Pick("Zaman Birimi", "Time Unit", "Zeiteinheit", "Unité temps", "Unidad tiempo", "Unità tempo", "時間単位", "時間單位", "时间单位", "시간 단위", "Jedn. czasu", "Unid. tempo", "Jedn. času", "Ед. времени") }
            };
        }

        /// <summary>
        /// The window title text. The brand word stays unchanged in each slot.
        /// </summary>
        public static string LicenseTitle => Pick("ElneRen Lisans Aktivasyonu", "ElneRen License Activation", "ElneRen Lizenzaktivierung", "Activation de licence ElneRen", "Activación de licencia ElneRen", "Attivazione licenza ElneRen", "ElneRenライセンス認証", "ElneRen 授權啟動", "ElneRen 许可激活", "ElneRen 라이선스 활성화", "Aktywacja licencji ElneRen", "Ativação da licença ElneRen", "Aktivace licence ElneRen", "Активация лицензии ElneRen");
        /// <summary>
        /// Ends with a colon so the key input can follow.
        /// </summary>
        public static string LicenseKeyLabel => Pick("Lisans Anahtarı:", "License Key:", "Lizenzschlüssel:", "Clé de licence:", "Clave de licencia:", "Chiave di licenza:", "ライセンスキー:", "授權金鑰:", "许可密钥:", "라이선스 키:", "Klucz licencyjny:", "Chave de licença:", "Licenční klíč:", "Ключ лицензии:");
        /// <summary>
        /// A plain verb label.
        /// </summary>
        public static string LicenseActivateBtn => Pick("Aktifleştir", "Activate", "Aktivieren", "Activer", "Activar", "Attiva", "有効化", "啟動", "激活", "활성화", "Aktywuj", "Ativar", "Aktivovat", "Активировать");
        /// <summary>
        /// Ends with an ellipsis to show a pending check.
        /// </summary>
        public static string LicenseStatusChecking => Pick("Kontrol ediliyor, lütfen bekleyin...", "Checking, please wait...", "Überprüfung, bitte warten...", "Vérification, veuillez patienter...", "Comprobando, espere por favor...", "Verifica in corso, attendere...", "確認中、お待ちください...", "檢查中，請稍候...", "检查中，请稍候...", "확인 중, 잠시만 기다려 주십시오...", "Sprawdzanie, proszę czekać...", "Verificando, aguarde...", "Kontrola, prosím čekejte...", "Проверка, пожалуйста, подождите...");
        /// <summary>
        /// Two sentences with no placeholder.
        /// </summary>
        public static string LicenseSuccess => Pick("Tebrikler! Lisans başarıyla aktif edildi.", "Congratulations! License activated successfully.", "Herzlichen Glückwunsch! Lizenz erfolgreich aktiviert.", "Félicitations! Licence activée avec succès.", "¡Felicidades! Licencia activada con éxito.", "Congratulazioni! Licenza attivata.", "おめでとうございます！ライセンスが有効化されました。", "恭喜！授權已成功啟動。", "恭喜！许可已成功激活。", "축하합니다! 라이선스가 성공적으로 활성화되었습니다.", "Gratulacje! Licencja aktywowana pomyślnie.", "Parabéns! Licença ativada com sucesso.", "Gratulujeme! Licence úspěšně aktivována.", "Поздравляем! Лицензия успешно активирована.");
        /// <summary>
        /// Starts with the word for error inside each string, so no LicErrorPrefix should be added
        /// in front.
        /// </summary>
        public static string LicenseInvalid => Pick("Hata: Geçersiz Lisans Anahtarı.", "Error: Invalid License Key.", "Fehler: Ungültiger Lizenzschlüssel.", "Erreur: Clé de licence invalide.", "Error: Clave de licencia no válida.", "Errore: Chiave licenza non valida.", "エラー: 無効なライセンスキーです。", "錯誤：無效的授權金鑰。", "错误：无效的许可密钥。", "오류: 잘못된 라이선스 키입니다.", "Błąd: Nieprawidłowy klucz licencji.", "Erro: Chave de licença inválida.", "Chyba: Neplatný licenční klíč.", "Ошибка: Неверный ключ лицензии.");
        /// <summary>
        /// Also carries its own error word at the start.
        /// </summary>
        public static string LicenseExpired => Pick("Hata: Lisans süresi dolmuş.", "Error: License expired.", "Fehler: Lizenz abgelaufen.", "Erreur: Licence expirée.", "Error: Licencia caducada.", "Errore: Licenza scaduta.", "エラー: ライセンスの有効期限が切れています。", "錯誤：授權已過期。", "错误：许可已过期。", "오류: 라이선스가 만료되었습니다.", "Błąd: Licencja wygasła.", "Erro: Licença expirada.", "Chyba: Platnost licence vypršela.", "Ошибка: Срок действия лицензии истек.");
        /// <summary>
        /// Ends with a colon but no trailing space, unlike LicErrorPrefix, so an appended detail
        /// needs a leading space.
        /// </summary>
        public static string LicenseError => Pick("Sunucu hatası:", "Server error:", "Serverfehler:", "Erreur serveur:", "Error del servidor:", "Errore del server:", "サーバーエラー:", "伺服器錯誤:", "服务器错误:", "서버 오류:", "Błąd serwera:", "Erro no servidor:", "Chyba serveru:", "Ошибка сервера:");

        /// <summary>
        /// Upper-case status word.
        /// </summary>
        public static string LicStatusActive => Pick("AKTİF", "ACTIVE", "AKTIV", "ACTIF", "ACTIVO", "ATTIVO", "有効", "啟用", "有效", "활성", "AKTYWNA", "ATIVO", "AKTIVNÍ", "АКТИВНА");
        /// <summary>
        /// {0} is the number of days left, inside parentheses. string.Format(LicStatusTrial, 5)
        /// gives "TRIAL VERSION (5 days left)". The plural wording is fixed, so 1 prints as "1
        /// days" in English.
        /// </summary>
        public static string LicStatusTrial => Pick("DENEME SÜRÜMÜ ({0} gün kaldı)", "TRIAL VERSION ({0} days left)", "TESTVERSION (noch {0} Tage)", "VERSION D'ESSAI ({0} jours restants)", "VERSIÓN DE PRUEBA ({0} días restantes)", "VERSIONE DI PROVA ({0} giorni rimasti)", "体験版 (残り{0}日)", "試用版 (剩餘 {0} 天)", "试用版 (剩余 {0} 天)", "평가판 ({0}일 남음)", "WERSJA PRÓBNA (pozostało {0} dni)", "VERSÃO DE TESTE ({0} dias restantes)", "ZKUŠEBNÍ VERZE (zbývá {0} dní)", "ПРОБНАЯ ВЕРСИЯ (осталось {0} дн.)");
        /// <summary>
        /// Upper-case status word with no placeholder.
        /// </summary>
        public static string LicStatusExpired => Pick("SÜRESİ DOLDU", "EXPIRED", "ABGELAUFEN", "EXPIRÉ", "CADUCADO", "SCADUTA", "期限切れ", "已過期", "已过期", "만료됨", "WYGASŁA", "EXPIRADO", "VYPRŠELA", "ИСТЕКЛА");
        /// <summary>
        /// {0} takes the renewal value after a colon. Its format comes entirely from the argument
        /// passed.
        /// </summary>
        public static string LicRenewsOn => Pick("Yenilenme Tarihi: {0}", "Renews on: {0}", "Erneuert am: {0}", "Renouvellement le: {0}", "Se renueva el: {0}", "Rinnovo il: {0}", "更新日: {0}", "續訂日期: {0}", "续订日期: {0}", "갱신일: {0}", "Odnowienie: {0}", "Renova em: {0}", "Obnoví se: {0}", "Обновление: {0}");
        /// <summary>
        /// A label with no placeholder.
        /// </summary>
        public static string LicLifetime => Pick("Ömür Boyu Lisans", "Lifetime License", "Lebenslange Lizenz", "Licence à vie", "Licencia de por vida", "Licenza a vita", "永久ライセンス", "終身授權", "终身许可", "평생 라이선스", "Licencja dożywotnia", "Licença vitalícia", "Doživotní licence", "Пожизненная лицензия");
        /// <summary>
        /// A short title without a colon.
        /// </summary>
        public static string LicSystemDateError => Pick("Sistem Saati Hatası", "System Clock Error", "Systemuhrfehler", "Erreur d'horloge système", "Error de reloj del sistema", "Errore orologio di sistema", "システム時計エラー", "系統時鐘錯誤", "系统时钟错误", "시스템 시계 오류", "Błąd zegara systemowego", "Erro no relógio do sistema", "Chyba systémových hodin", "Ошибка системных часов");
        /// <summary>
        /// {0} is the days left. string.Format(LicTrialLeft, 0) gives "Trial: 0 days left."; no
        /// expired wording is chosen here, because LicTrialExpired is a separate property.
        /// </summary>
        public static string LicTrialLeft => Pick("Deneme: {0} gün kaldı.", "Trial: {0} days left.", "Test: noch {0} Tage.", "Essai: {0} jours restants.", "Prueba: quedan {0} días.", "Prova: {0} giorni rimasti.", "体験版: 残り {0} 日。", "試用：剩餘 {0} 天。", "试用：剩余 {0} 天。", "평가판: {0}일 남음.", "Próba: pozostało {0} dni.", "Teste: {0} dias restantes.", "Zkušební: zbývá {0} dní.", "Пробная: осталось {0} дн.");
        /// <summary>
        /// A sentence with a period.
        /// </summary>
        public static string LicTrialExpired => Pick("Deneme süresi sona erdi.", "Trial period expired.", "Testzeitraum abgelaufen.", "Période d'essai expirée.", "Período de prueba caducado.", "Periodo di prova scaduto.", "試用期間が終了しました。", "試用期已過。", "试用期已过。", "평가판 기간이 만료되었습니다.", "Okres próbny minął.", "Período de teste expirou.", "Zkušební doba vypršela.", "Пробный период истек.");
        /// <summary>
        /// Ends with a colon and a space so a message can follow directly.
        /// </summary>
        public static string LicErrorPrefix => Pick("Hata: ", "Error: ", "Fehler: ", "Erreur: ", "Error: ", "Errore: ", "エラー: ", "錯誤: ", "错误: ", "오류: ", "Błąd: ", "Erro: ", "Chyba: ", "Ошибка: ");
        /// <summary>
        /// A plain verb label. The Spanish and Portuguese slots use the same word as for update
        /// elsewhere.
        /// </summary>
        public static string BtnUpgrade => Pick("Yükselt", "Upgrade", "Erweitern", "Mettre à niveau", "Actualizar", "Aggiorna", "アップグレード", "升級", "升级", "업그레이드", "Uaktualnij", "Atualizar", "Upgrade", "Обновить");

        /// <summary>
        /// A button label with no placeholder.
        /// </summary>
        public static string BtnViewLicense => Pick("Lisans Detayı", "View License", "Lizenz anzeigen", "Voir la licence", "Ver licencia", "Visualizza licenza", "ライセンスを表示", "檢視授權", "查看许可", "라이선스 보기", "Pokaż licencję", "Ver licença", "Zobrazit licenci", "Показать лицензию");
        /// <summary>
        /// One label covering entering and buying, joined by a slash in each slot.
        /// </summary>
        public static string BtnEnterLicense => Pick("Lisans Gir / Satın Al", "Enter / Buy License", "Lizenz eingeben / Kaufen", "Entrer / Acheter licence", "Introducir / Comprar licencia", "Inserisci / Compra licenza", "ライセンス入力 / 購入", "輸入 / 購買授權", "输入 / 购买许可", "라이선스 입력 / 구매", "Wprowadź / Kup licencję", "Inserir / Comprar licença", "Zadat / Koupit licenci", "Ввод / Купить лицензию");
        /// <summary>
        /// A short label; the Turkish and Spanish slots are shorter than the English phrase.
        /// </summary>
        public static string BtnBuyShort => Pick("Satın Al", "Buy Now", "Kaufen", "Acheter", "Comprar", "Compra", "購入", "購買", "购买", "구매", "Kup teraz", "Comprar", "Koupit", "Купить");
        /// <summary>
        /// Same texts as UpdateDownloadingTitle but a separate Pick call.
        /// </summary>
        public static string UpdateAvailableTitle => Pick("Güncelleme", "Update", "Aktualisierung", "Mise à jour", "Actualización", "Aggiornamento", "アップデート", "更新", "更新", "업데이트", "Aktualizacja", "Atualização", "Aktualizace", "Обновление");
        /// <summary>
        /// {1} appears before {0}: {1} is the offered version and {0} the current one.
        /// string.Format(UpdateAvailableMsg, "1.0", "1.1") gives "ElneRen v1.1
        /// Available!\n(Current: v1.0)\n\nDownload now?". The v prefix is in the text, so the
        /// arguments should not include it.
        /// </summary>
        public static string UpdateAvailableMsg => Pick("ElneRen v{1} Yayında!\n(Mevcut Sürüm: v{0})\n\nŞimdi indirmek ister misiniz?", "ElneRen v{1} Available!\n(Current: v{0})\n\nDownload now?", "ElneRen v{1} Verfügbar!\n(Aktuell: v{0})\n\nJetzt herunterladen?", "ElneRen v{1} Disponible!\n(Actuel: v{0})\n\nTélécharger maintenant?", "¡ElneRen v{1} Disponible!\n(Actual: v{0})\n\n¿Descargar ahora?", "ElneRen v{1} Disponibile!\n(Attuale: v{0})\n\nScaricare ora?", "ElneRen v{1} 利用可能！\n(現在: v{0})\n\n今すぐダウンロードしますか？", "ElneRen v{1} 可用！\n(目前: v{0})\n\n立即下載？", "ElneRen v{1} 可用！\n(当前: v{0})\n\n立即下载？", "ElneRen v{1} 사용 가능!\n(현재: v{0})\n\n지금 다운로드하시겠습니까?", "Dostępny ElneRen v{1}!\n(Obecna: v{0})\n\nPobrać teraz?", "ElneRen v{1} Disponível!\n(Atual: v{0})\n\nBaixar agora?", "K dispozici ElneRen v{1}!\n(Aktuální: v{0})\n\nStáhnout nyní?", "Доступен ElneRen v{1}!\n(Текущая: v{0})\n\nСкачать сейчас?");
        /// <summary>
        /// Identical to UpdateAvailableTitle in every slot.
        /// </summary>
        public static string UpdateDownloadingTitle => Pick("Güncelleme", "Update", "Aktualisierung", "Mise à jour", "Actualización", "Aggiornamento", "アップデート", "更新", "更新", "업데이트", "Aktualizacja", "Atualização", "Aktualizace", "Обновление");
        /// <summary>
        /// A future-tense sentence ending with an ellipsis.
        /// </summary>
        public static string UpdateDownloadingMsg => Pick("Güncelleme indirilecek...", "Update will be downloaded...", "Update wird heruntergeladen werden...", "La mise à jour sera téléchargée...", "La actualización se descargará...", "L'aggiornamento verrà scaricato...", "アップデートがダウンロードされます...", "更新將被下載...", "更新将被下载...", "업데이트가 다운로드될 예정입니다...", "Aktualizacja zostanie pobrana...", "A atualização será baixada...", "Aktualizace bude stažena...", "Обновление будет загружено...");
        /// <summary>
        /// A one-word title.
        /// </summary>
        public static string UpdateReadyTitle => Pick("Hazır", "Ready", "Bereit", "Prêt", "Listo", "Pronto", "準備完了", "就緒", "就绪", "준비됨", "Gotowy", "Pronto", "Připraven", "Готово");
        /// <summary>
        /// A confirmation question with no placeholder. The wording says the host application will
        /// close, but this property only returns text.
        /// </summary>
        public static string UpdateInstallMsg => Pick("İndirme tamamlandı. Kurulum için SolidWorks kapatılacak. Onaylıyor musunuz?", "Download complete. SolidWorks will be closed for installation. Confirm?", "Download abgeschlossen. SolidWorks wird für die Installation geschlossen. Bestätigen?", "Téléchargement terminé. SolidWorks sera fermé pour l'installation. Confirmer?", "Descarga completa. Se cerrará SolidWorks para la instalación. ¿Confirmar?", "Download completato. SolidWorks verrà chiuso per l'installazione. Confermi?", "ダウンロード完了。インストールのためSolidWorksを終了します。確認しますか？", "下載完成。SolidWorks 將關閉以進行安裝。確認？", "下载完成。SolidWorks 将关闭以进行安装。确认？", "다운로드 완료. 설치를 위해 SolidWorks가 종료됩니다. 확인하시겠습니까?", "Pobieranie zakończone. SolidWorks zostanie zamknięty w celu instalacji. Potwierdzasz?", "Download concluído. O SolidWorks será fechado para instalação. Confirmar?", "Stahování dokončeno. SolidWorks bude uzavřen pro instalaci. Potvrdit?", "Загрузка завершена. SolidWorks будет закрыт для установки. Подтвердить?");
        /// <summary>
        /// Ends with a colon but no trailing space.
        /// </summary>
        public static string UpdateError => Pick("Güncelleme Hatası:", "Update Error:", "Update-Fehler:", "Erreur de mise à jour:", "Error de actualización:", "Errore aggiornamento:", "更新エラー:", "更新錯誤:", "更新错误:", "업데이트 오류:", "Błąd aktualizacji:", "Erro de atualização:", "Chyba aktualizace:", "Ошибка обновления:");

        /// <summary>
        /// Turns a variant name into a localized subscription label by keyword. "Pro Monthly Plan"
        /// yields the monthly label, "yearly" yields the yearly label, and "Lifetime" comes back
        /// unchanged. Null or empty input returns an empty string, not null.
        /// </summary>
        public static string TranslateVariant(string variantName)
        {
            // Guards the IndexOf calls below, which would throw NullReferenceException on a null
            // string.
            if (string.IsNullOrEmpty(variantName)) return "";
            // The search is a case-insensitive substring match, so "MONTHLY" and "monthly" both
            // match. It runs before the year test, so a name containing both keywords gets the
            // monthly label.
            if (variantName.IndexOf("Month", StringComparison.OrdinalIgnoreCase) >= 0 || variantName.IndexOf("Aylık", StringComparison.OrdinalIgnoreCase) >= 0)
                return Pick("Aylık Abonelik", "Monthly Subscription", "Monatsabo", "Abonnement mensuel", "Suscripción mensual", "Abbonamento mensile", "月額サブスクリプション", "月度訂閱", "月度订阅", "월간 구독", "Subskrypcja miesięczna", "Assinatura mensal", "Měsíční předplatné", "Ежемесячная подписка");
            // Reached only when neither monthly keyword is found. Any text containing the year
            // keywords, in any case, gets the yearly label.
            if (variantName.IndexOf("Year", StringComparison.OrdinalIgnoreCase) >= 0 || variantName.IndexOf("Yıllık", StringComparison.OrdinalIgnoreCase) >= 0)
                return Pick("Yıllık Abonelik", "Yearly Subscription", "Jahresabo", "Abonnement annuel", "Suscripción anual", "Abbonamento annuale", "年額サブスクリプション", "年度訂閱", "年度订阅", "연간 구독", "Subskrypcja roczna", "Assinatura anual", "Roční předplatné", "Ежегодная подписка");
            // Any other name comes back exactly as given, untranslated, so unknown variants still
            // show something instead of an empty string.
            return variantName;
        }

        /// <summary>
        /// A field label without a colon.
        /// </summary>
        public static string FeedbackName => Pick("İsim", "Name", "Name", "Nom", "Nombre", "Nome", "名前", "名稱", "姓名", "이름", "Imię", "Nome", "Meno", "Имя");
        /// <summary>
        /// Same meaning as LicenseKeyLabel, but it has no colon and its own translations.
        /// </summary>
        public static string FeedbackLicenseKey => Pick("Lisans Anahtarı", "License Key", "Lizenzschlüssel", "Clé de licence", "Clave de licencia", "Chiave di licenza", "ライセンスキー", "授權碼", "许可证密钥", "라이선스 키", "Klucz licencyjny", "Chave de licença", "Licenčný kľúč", "Лицензионный ключ");
        /// <summary>
        /// A field label.
        /// </summary>
        public static string FeedbackEmail => Pick("E-posta", "Email", "E-Mail", "E-mail", "Correo electrónico", "Email", "メール", "電子郵件", "电子邮件", "이메일", "Email", "E-mail", "Email", "Электронная почта");
        /// <summary>
        /// A field label with no placeholder.
        /// </summary>
        public static string FeedbackType => Pick("Feedback Türü", "Feedback Type", "Feedback-Typ", "Type de retour", "Tipo de comentario", "Tipo di feedback", "フィードバック種類", "反饋類型", "反馈类型", "피드백 유형", "Typ opinii", "Tipo de feedback", "Typ spätnej väzby", "Тип обратной связи");
        /// <summary>
        /// Prompt text for an unselected type choice.
        /// </summary>
        public static string FeedbackTypeSelect => Pick("Tür Seçiniz", "Select Type", "Typ auswählen", "Sélectionner le type", "Seleccionar tipo", "Seleziona tipo", "種類を選択", "選擇類型", "选择类型", "유형 선택", "Wybierz typ", "Selecionar tipo", "Vyberte typ", "Выберите тип");
        /// <summary>
        /// Same texts as FeedbackTypeError, through a separate Pick call.
        /// </summary>
        public static string FeedbackError => Pick("Hata", "Error", "Fehler", "Erreur", "Error", "Errore", "エラー", "錯誤", "错误", "오류", "Błąd", "Erro", "Chyba", "Ошибка");
        /// <summary>
        /// Same texts as FeedbackTypeSuggestion, through a separate Pick call.
        /// </summary>
        public static string FeedbackSuggestion => Pick("Öneri", "Suggestion", "Vorschlag", "Suggestion", "Sugerencia", "Suggerimento", "提案", "建議", "建议", "제안", "Sugestia", "Sugestão", "Návrh", "Предложение");
        /// <summary>
        /// The longer request form; FeedbackTypeRevision is the shorter one.
        /// </summary>
        public static string FeedbackRevision => Pick("Revizyon Talebi", "Revision Request", "Überarbeitungsanfrage", "Demande de révision", "Solicitud de revisión", "Richiesta di revisione", "改訂依頼", "修訂請求", "修订请求", "수정 요청", "Prośba o poprawkę", "Pedido de revisão", "Žiadosť o revíziu", "Запрос на исправление");
        /// <summary>
        /// The noun form; FeedbackTypeThanks uses an interjection form in several slots.
        /// </summary>
        public static string FeedbackThanks => Pick("Teşekkür", "Thanks", "Danke", "Remerciement", "Agradecimiento", "Ringraziamento", "感謝", "感謝", "感谢", "감사", "Podziękowanie", "Agradecimento", "Poďakovanie", "Благодарность");
        /// <summary>
        /// A field label.
        /// </summary>
        public static string FeedbackMessage => Pick("Mesaj", "Message", "Nachricht", "Message", "Mensaje", "Messaggio", "メッセージ", "訊息", "消息", "메시지", "Wiadomość", "Mensagem", "Správa", "Сообщение");
        /// <summary>
        /// A plain verb label.
        /// </summary>
        public static string FeedbackSend => Pick("Gönder", "Send", "Senden", "Envoyer", "Enviar", "Invia", "送信", "發送", "发送", "보내기", "Wyślij", "Enviar", "Odoslať", "Отправить");
        /// <summary>
        /// A plain verb label.
        /// </summary>
        public static string FeedbackLoad => Pick("Yükle", "Load", "Laden", "Charger", "Cargar", "Carica", "読み込む", "載入", "加载", "불러오기", "Załaduj", "Carregar", "Načítať", "Загрузить");
        /// <summary>
        /// A short status text with no final punctuation.
        /// </summary>
        public static string FeedbackSentMsg => Pick("Feedback gönderildi", "Feedback sent", "Feedback gesendet", "Retour envoyé", "Comentario enviado", "Feedback inviato", "フィードバック送信済み", "反饋已發送", "反馈已发送", "피드백 전송됨", "Opinia wysłana", "Feedback enviado", "Spätná väzba odoslaná", "Отзыв отправлен");
        /// <summary>
        /// A short status text with no final punctuation.
        /// </summary>
        public static string FeedbackLoadedMsg => Pick("Feedbackler yüklendi", "Feedbacks loaded", "Feedbacks geladen", "Retours chargés", "Comentarios cargados", "Feedback caricati", "フィードバック読み込み済み", "反饋已載入", "反馈已加载", "피드백 불러옴", "Opinie załadowane", "Feedbacks carregados", "Spätná väzba načítaná", "Отзывы загружены");
        /// <summary>
        /// A field or column label.
        /// </summary>
        public static string FeedbackDate => Pick("Tarih", "Date", "Datum", "Date", "Fecha", "Data", "日付", "日期", "日期", "날짜", "Data", "Data", "Dátum", "Дата");
        /// <summary>
        /// A short status text distinct from FeedbackSentMsg.
        /// </summary>
        public static string FeedbackSavedMsg => Pick("Geri bildirim kaydedildi", "Feedback saved", "Feedback gespeichert", "Retour enregistré", "Comentario guardado", "Feedback salvato", "フィードバック保存済み", "反饋已保存", "反馈已保存", "피드백 저장됨", "Opinia zapisana", "Feedback salvo", "Spätná väzba uložená", "Отзыв сохранён");
        /// <summary>
        /// Identical to FeedbackError in every slot.
        /// </summary>
        public static string FeedbackTypeError => Pick("Hata", "Error", "Fehler", "Erreur", "Error", "Errore", "エラー", "錯誤", "错误", "오류", "Błąd", "Erro", "Chyba", "Ошибка");
        /// <summary>
        /// Identical to FeedbackSuggestion in every slot.
        /// </summary>
        public static string FeedbackTypeSuggestion => Pick("Öneri", "Suggestion", "Vorschlag", "Suggestion", "Sugerencia", "Suggerimento", "提案", "建議", "建议", "제안", "Sugestia", "Sugestão", "Návrh", "Предложение");
        /// <summary>
        /// The short form, distinct from FeedbackRevision.
        /// </summary>
        public static string FeedbackTypeRevision => Pick("Revizyon", "Revision", "Überarbeitung", "Révision", "Revisión", "Revisione", "改訂", "修訂", "修订", "수정", "Korekta", "Revisão", "Revízia", "Редакция");
        /// <summary>
        /// Differs from FeedbackThanks in several slots, so the two are not interchangeable.
        /// </summary>
        public static string FeedbackTypeThanks => Pick("Teşekkürler", "Thanks", "Danke", "Merci", "Gracias", "Grazie", "ありがとう", "感謝", "感谢", "감사", "Dziękuję", "Obrigado", "Ďakujem", "Спасибо");
        /// <summary>
        /// Same meaning as Warning, but a separate property whose Italian wording differs.
        /// </summary>
        public static string FeedbackWarning => Pick("Uyarı", "Warning", "Warnung", "Avertissement", "Advertencia", "Avvertimento", "警告", "警告", "警告", "경고", "Ostrzeżenie", "Aviso", "Upozornenie", "Предупреждение");
        /// <summary>
        /// A short status text with no placeholder.
        /// </summary>
        public static string FeedbackUpdateError => Pick("Kaydetme hatası", "Save error", "Speicherfehler", "Erreur d'enregistrement", "Error de guardado", "Errore di salvataggio", "保存エラー", "保存錯誤", "保存错误", "저장 오류", "Błąd zapisu", "Erro de gravação", "Chyba ukladania", "Ошибка сохранения");
        /// <summary>
        /// A status text with no final punctuation.
        /// </summary>
        public static string ExporterReadyStatus => Pick("Dışa aktarıcı hazır", "Exporter ready", "Exporter bereit", "Exportateur prêt", "Exportador listo", "Esportatore pronto", "エクスポーター準備完了", "匯出工具已準備就緒", "导出器已准备就绪", "내보내기 도구 준비됨", "Eksporter gotowy", "Exportador pronto", "Exportér pripravený", "Экспортёр готов");

        /// <summary>
        /// A title with no placeholder.
        /// </summary>
        public static string LicenseDetails => Pick("Lisans Detayları", "License Details", "Lizenzdetails", "Détails de licence", "Detalles de licencia", "Dettagli della licenza", "ライセンスの詳細", "授權詳細", "许可证详情", "라이선스 세부 정보", "Szczegóły licencji", "Detalhes da licença", "Podrobnosti licence", "Сведения о лицензии");
        /// <summary>
        /// Ends with an ellipsis for an in-progress state.
        /// </summary>
        public static string DataFetching => Pick("Veri çekiliyor...", "Fetching data...", "Daten werden abgerufen...", "Récupération des données...", "Obteniendo datos...", "Recupero dei dati...", "データ取得中...", "正在擷取資料…", "正在获取数据…", "데이터 가져오는 중...", "Pobieranie danych...", "Buscando dados...", "Načítání dat...", "Получение данных...");
        /// <summary>
        /// Ends with an ellipsis for an in-progress state.
        /// </summary>
        public static string RecordsChecking => Pick("Kayıtlar kontrol ediliyor...", "Checking records...", "Datensätze werden überprüft...", "Vérification des enregistrements...", "Comprobando registros...", "Verifica dei record...", "レコードを確認中...", "正在檢查記錄…", "正在检查记录…", "기록 확인 중...", "Sprawdzanie rekordów...", "Verificando registros...", "Kontrola záznamů...", "Проверка записей...");
        /// <summary>
        /// Ends with an ellipsis for an in-progress state.
        /// </summary>
        public static string WaitingServerConnection => Pick("Sunucu bağlantısı bekleniyor...", "Waiting for server connection...", "Warten auf Serververbindung...", "En attente de connexion au serveur...", "Esperando conexión con el servidor...", "In attesa della connessione al server...", "サーバー接続を待機中...", "正在等待伺服器連線…", "正在等待服务器连接…", "서버 연결 대기 중...", "Oczekiwanie na połączenie z serwerem...", "Aguardando conexão com o servidor...", "Čekání na připojení k serveru...", "Ожидание подключения к серверу...");
        /// <summary>
        /// A sentence for the no-key case.
        /// </summary>
        public static string NoActiveLicenseKey => Pick("Aktif bir lisans anahtarı bulunamadı.", "No active license key found.", "Kein aktiver Lizenzschlüssel gefunden.", "Aucune clé de licence active trouvée.", "No se encontró una clave de licencia activa.", "Nessuna chiave di licenza attiva trovata.", "有効なライセンスキーが見つかりません。", "找不到有效的授權金鑰。", "未找到有效的许可证密钥。", "활성 라이선스 키를 찾을 수 없습니다.", "Nie znaleziono aktywnego klucza licencyjnego.", "Nenhuma chave de licença ativa encontrada.", "Nebyl nalezen žádný aktivní licenční klíč.", "Активный лицензионный ключ не найден.");
        /// <summary>
        /// The title-case counterpart of the upper-case trial text inside LicStatusTrial; it has no
        /// day count.
        /// </summary>
        public static string TrialVersion => Pick("Deneme Sürümü", "Trial Version", "Testversion", "Version d’essai", "Versión de prueba", "Versione di prova", "試用版", "試用版", "试用版", "체험판", "Wersja próbna", "Versão de teste", "Zkušební verze", "Пробная версия");
        /// <summary>
        /// Ends with a colon and no trailing space, so a date value appended to it needs its own
        /// space.
        /// </summary>
        public static string LicenseRenewalDate => Pick("Lisans yenilenme tarihi:", "License renewal date:", "Lizenzverlängerungsdatum:", "Date de renouvellement de licence:", "Fecha de renovación de la licencia:", "Data di rinnovo della licenza:", "ライセンス更新日:", "授權續期日期：", "许可证续期日期：", "라이선스 갱신 날짜:", "Data odnowienia licencji:", "Data de renovação da licença:", "Datum obnovení licence:", "Дата продления лицензии:");
        /// <summary>
        /// The license type heading and value are combined in one string, with the unlimited note
        /// in parentheses.
        /// </summary>
        public static string LicenseTypeLifetime => Pick("Lisans Tipi: Ömür Boyu (Süresiz)", "License Type: Lifetime (Unlimited)", "Lizenztyp: Lebenslang (Unbegrenzt)", "Type de licence : À vie (Illimitée)", "Tipo de licencia: De por vida (Ilimitada)", "Tipo di licenza: A vita (Illimitata)", "ライセンスタイプ：永久（無制限）", "授權類型：永久（無限制）", "许可证类型：终身（无限制）", "라이선스 유형: 평생 (무제한)", "Typ licencji: Dożywotnia (Nieograniczona)", "Tipo de licença: Vitalícia (Ilimitada)", "Typ licence: Doživotní (Neomezená)", "Тип лицензии: Пожизненная (Неограниченная)");
        /// <summary>
        /// Ends with an ellipsis, like WaitingServerConnection, but describes an active connection
        /// attempt.
        /// </summary>
        public static string ConnectingToServer => Pick("Sunucu ile iletişim kuruluyor...", "Connecting to server...", "Verbindung zum Server wird hergestellt...", "Connexion au serveur...", "Conectando con el servidor...", "Connessione al server...", "サーバーに接続しています...", "正在與伺服器建立連線…", "正在与服务器建立连接…", "서버에 연결 중...", "Łączenie z serwerem...", "Conectando ao servidor...", "Připojování k serveru...", "Подключение к серверу...");
        /// <summary>
        /// Ends with a colon and no trailing space; a detail appended directly would touch the
        /// colon.
        /// </summary>
        public static string UpdateCheckError => Pick("Güncelleme kontrol hatası:", "Update check error:", "Aktualisierungsprüfungsfehler:", "Erreur de vérification de mise à jour :", "Error de verificación de actualización:", "Errore controllo aggiornamenti:", "アップデート確認エラー：", "更新檢查錯誤：", "更新检查错误：", "업데이트 확인 오류:", "Błąd sprawdzania aktualizacji:", "Erro na verificação de atualização:", "Chyba kontroly aktualizace:", "Ошибка проверки обновления:");
        /// <summary>
        /// Ends with a colon, so an exception message is expected to follow after a separator.
        /// </summary>
        public static string AutoStartError => Pick("Otomatik başlatma hatası:", "Auto-start error:", "Autostart-Fehler:", "Erreur de démarrage automatique :", "Error de inicio automático:", "Errore di avvio automatico:", "自動起動エラー：", "自動啟動錯誤：", "自动启动错误：", "자동 시작 오류:", "Błąd automatycznego uruchamiania:", "Erro de inicialização automática:", "Chyba automatického spuštění:", "Ошибка автоматического запуска:");
        /// <summary>
        /// Ends with a colon with no trailing space.
        /// </summary>
        public static string NotesError => Pick("Notlar hatası:", "Notes error:", "Notizfehler:", "Erreur de notes :", "Error de notas:", "Errore note:", "ノートエラー：", "備註錯誤：", "备注错误：", "노트 오류:", "Błąd notatek:", "Erro nas notas:", "Chyba poznámek:", "Ошибка заметок:");
        /// <summary>
        /// Ends with a colon. It pairs with ConnectingToServer and WaitingServerConnection as the
        /// failure wording.
        /// </summary>
        public static string ServerConnectionError => Pick("Sunucu bağlantı hatası:", "Server connection error:", "Serververbindungsfehler:", "Erreur de connexion au serveur :", "Error de conexión con el servidor:", "Errore di connessione al server:", "サーバー接続エラー：", "伺服器連線錯誤：", "服务器连接错误：", "서버 연결 오류:", "Błąd połączenia z serwerem:", "Erro de conexão com o servidor:", "Chyba připojení k serveru:", "Ошибка подключения к серверу:");
    }
}
