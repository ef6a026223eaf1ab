public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// LanguageText rebuilds five per-language text tables in three steps. It first puts a fresh
	/// StringLanguagInfo under each of twelve language keys in each map. It then sets
	/// strFaceBookText and strITunesText on g_mapLanguageText for all twelve languages. Last, it
	/// appends ranking templates, but only for the language held in LanguageType. After a call,
	/// only that language's strRankingName lists hold anything; the other eleven stay as their new
	/// objects left them. A later call starts over from new objects, so repeated calls don't stack
	/// duplicate templates. Changing LanguageType afterwards fills nothing until this runs again.
	/// </summary>
	public void LanguageText()
	{
		// strAdLink is joined onto the end of each of the twelve Facebook texts below and used
		// nowhere else. Assigning a value here changes the tail of every one of them at once. The
		// Google Play texts and the ranking templates never include it.
		string strAdLink = string.Empty;

		// Twelve keys are set in g_mapLanguageText, and the four blocks after it repeat the same
		// twelve in the same order. Every later line indexes one of these entries and then sets a
		// field or calls Add on it, so this block has to come first. Each assignment puts a new
		// object in the slot, which drops any strRankingName content an earlier call had added for
		// that language.
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH] = new StringLanguagInfo ();
		// The two English keys get separate objects here. Filling one later does not fill the
		// other, which matters for the shared English case in the switch.
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN] = new StringLanguagInfo ();
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH] = new StringLanguagInfo ();
		// LANGUAGE_PORTUGAL is the last of the twelve keys. A new language needs a key line in all
		// five blocks, as well as Facebook and Google Play lines and its own switch case.
		// Otherwise lines that index it would reach a slot this method never set.
		g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL] = new StringLanguagInfo ();

		// g_mapLanguageTimeText gets its own twelve objects, separate from g_mapLanguageText. In
		// this method only strRankingName is filled on them, with texts that name a 200-step or
		// time mode. strFaceBookText and strITunesText are never assigned on these objects here.
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH] = new StringLanguagInfo ();
		g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL] = new StringLanguagInfo ();

		// g_mapLanguageWaveText holds the wave-mode templates in separate objects per language.
		// Like the time map, it gets only ranking strings from this method.
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH] = new StringLanguagInfo ();
		g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL] = new StringLanguagInfo ();

		// g_mapLanguageThiefText gets one template per language in the switch, not a tiered list.
		// After a call, the current language's list has exactly one entry, at index 0.
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_KOREAN] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_JAPANESE] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_FRENCH] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_ITALIAN] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_GERMAN] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_SPANISH] = new StringLanguagInfo ();
		g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL] = new StringLanguagInfo ();

		// g_mapLanguageMegaVoltText works like the thief map: one untiered template for the
		// current language, added once per call, so the list length is one.
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_KOREAN] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_JAPANESE] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_FRENCH] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_ITALIAN] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_GERMAN] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_SPANISH] = new StringLanguagInfo ();
		g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL] = new StringLanguagInfo ();

		// Facebook texts are set for all twelve languages whatever LanguageType is, unlike the
		// ranking lists below. Each starts with "\n", so the message begins on a new line wherever
		// it is joined after other text. Each ends with strAdLink. Only g_mapLanguageText objects
		// get this field.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_KOREAN].strFaceBookText = "\n" + "단순중독 게임, 무한의 계단 등장! 여러분도 정상을 향해 도전해 보세요!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_JAPANESE].strFaceBookText = "\n" + "単純中毒ゲーム。「無限の階段」皆さんも頂上を目指して挑戦しましょう！" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strFaceBookText = "\n" + "简单并令人中毒性游戏，挑战巅峰上市了！大家也向着巅峰挑战吧！" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strFaceBookText = "\n" + "簡單並令人中毒性遊戲，挑戰巔峰上市了！大家也向著巔峰挑戰吧！" + strAdLink;
		// The US and UK entries get identical strings, but as two separate assignments. Editing
		// one line changes only that language's text.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strFaceBookText = "\n" + "Introducing you to the simple yet addictive game: Infinite Stairs! Climb up an endless series of stairs to the top!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK].strFaceBookText = "\n" + "Introducing you to the simple yet addictive game: Infinite Stairs! Climb up an endless series of stairs to the top!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_FRENCH].strFaceBookText = "\n" + "Découvrez ce nouveau jeu, simple mais addictif : Infinite Stairs ! Monter une infinité d'escaliers jusqu'au sommet!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ITALIAN].strFaceBookText = "\n" + "Ti introduciamo al semplice gioco che crea dipendenza: Scale Infinite! Sali su una serie infinita di scale fino alla cima!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strFaceBookText = "\n" + "Представляем вашему вниманию простую, но увлекательнейшею игру: Бесконечные лестницы! Взберитесь по бесконечной череде лестниц на вершину!" + strAdLink;
		// The German text, like the other eleven, is a string built and stored at call time. It
		// lives in the object created above, so the next call replaces it along with everything
		// else.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_GERMAN].strFaceBookText = "\n" + "Einführung in ein einfaches aber aufregendes Spiel: Infinite Stairs! Erklimme eine endlose Treppe!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_SPANISH].strFaceBookText = "\n" + "Les presentamos un juego simple pero adictivo: ¡Escaleras infinitas! ¡Sube por una serie de interminables escaleras hasta llegar la cima!" + strAdLink;
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strFaceBookText = "\n" + "Apresentamos-lhe um simples e viciante jogo: Escadas Infinitas! Suba uma série interminável de escadas até o topo!" + strAdLink;

		// strITunesText is set for all twelve languages. Despite the field name, every one of
		// these texts points the reader to Google Play. Unlike the Facebook texts, these have no
		// leading newline and no strAdLink suffix.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_KOREAN].strITunesText = "GOOGLE PLAY에서 무한의 계단을 자세히 알아보고 다운로드 합니다.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_JAPANESE].strITunesText = "GOOGLE PLAYで「無限の階段」をよく確認してからダウンロードしてください。";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strITunesText = "在GOOGLE PLAY中详细了解挑战巅峰后进行下载。";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strITunesText = "在GOOGLE PLAY中詳細瞭解挑戰巔峰後進行下載。";
		// English US and UK again receive the same sentence in two independent assignments.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strITunesText = "Check out Infinite Stairs at Google Play and download the game.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK].strITunesText = "Check out Infinite Stairs at Google Play and download the game.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_FRENCH].strITunesText = "Retrouvez Infinite Stairs sur Google Play et téléchargez le jeu.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_ITALIAN].strITunesText = "Controlla Scale Infinite su Google Play e scarica il gioco!";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strITunesText = "Найдите игру «Бесконечные лестницы» на Google Play и скачайте ее.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_GERMAN].strITunesText = "Hol dir Infinite Stairs im Google Play.";
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_SPANISH].strITunesText = "Échale un vistazo a las Escaleras infinitas en Google Play y descarga el juego.";
		// This is the last of the twelve store lines. After it, both text fields are set on every
		// g_mapLanguageText entry, before any language-specific work starts.
		g_mapLanguageText[LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strITunesText = "Busque Escadas Infinitas no Google Play e baixe o jogo. ";

		//순위
		switch (LanguageType) {
		// The switch on LanguageType fills ranking lists for exactly one language per call. It has
		// no default branch, so a LanguageType outside these cases adds no templates anywhere and
		// every strRankingName list stays as constructed. Within a case, the order of the Add
		// calls fixes each template's index, so reordering lines moves texts to other positions.
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
		{
			// Korean infinite mode gets 17 templates, at indices 0 to 16. They rise from the
			// lowest title, 새싹, to the highest, 신. Each sentence has one '*' where the score
			// stands, followed by 점, so the value reads as points. Every line starts with the
			// bracketed game name.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 새싹이 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 풋내기가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 초심자가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 하수가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 중수가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 고수가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 숙련가가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 전문가가 되었어!");
			// Index 8 (명인) is the middle of the 17 tiers. Removing or inserting a line here shifts
			// every later title down or up one slot.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 명인이 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 거장이 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 일류가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 초일류가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 달인이 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 세계최고가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 선각자가 되었어!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 초인이 되었어!");
			// This is the last Korean infinite entry, index 16. Adding a tier means appending to
			// every tiered list in every language case so that position i still names the same
			// rank everywhere.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 무한 모드에서 *점을 달성해 신이 되었어!");
		
			// The Korean time-mode list repeats the same 17 titles in the same order as the
			// infinite list, so index i names the same tier in both. Here '*' is followed by the
			// particle 을 instead of 점, so the inserted value is not labelled as points in the
			// sentence.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 새싹이 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 풋내기가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 초심자가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 하수가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 중수가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 고수가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 숙련가가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 전문가가 되었어!");
			// The 200-time texts differ from the infinite ones only in the mode phrase and the
			// missing 점, so a title change has to be made in both blocks by hand.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 명인이 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 거장이 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 일류가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 초일류가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 달인이 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 세계최고가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 선각자가 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 초인이 되었어!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 200타임 모드에서 *을 달성해 신이 되었어!");

			// The Korean wave list uses 파도 모드 as the mode name and, like the time list, '*'
			// followed by 을. The 17 titles match the infinite list in order.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 새싹이 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 풋내기가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 초심자가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 하수가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 중수가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 고수가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 숙련가가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 전문가가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 명인이 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 거장이 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 일류가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 초일류가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 달인이 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 세계최고가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 선각자가 되었어!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 초인이 되었어!");
			// Index 16 closes the Korean wave list. The three tiered Korean lists each end with 17
			// entries after this case runs.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 파도 모드에서 *을 달성해 신이 되었어!");

			// The Korean thief template is the only one here that counts stages: '*' sits before
			// STAGE and says the stages were cleared, not that points were reached. It has no rank
			// title.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 도둑잡기 모드에서 *STAGE를 클리어했어!");

			// The Korean Mega Volt template is a single sentence with '*' followed by 점 and no
			// title. It is the last Add in this case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_KOREAN].strRankingName.Add("[무한의 계단] 내가 백만볼트 모드에서 *점을 달성했어!");
		}
		// Each case section ends with break, because C# does not let control fall from one
		// non-empty case section into the next.
		break;
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
		{
			// Japanese infinite templates have no bracket prefix, unlike the Japanese wave, thief
			// and Mega Volt lines. There are 17 entries from ヒヨコ at index 0 to 神 at index 16, with
			// '*' followed by 点.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出してヒヨコになった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出してド素人になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して初心者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して下段者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して中段者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して高段者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して熟練者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して専門家になった！");
			// 名人 sits at index 8, the same tier position as 명인 in the Korean list, so parallel
			// indices line up across languages.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して名人になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して巨匠になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して一流になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して超一流になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して達人になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して世界最高になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して先駆者になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して超人になった！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("私は「無限の階段」で*点を出して神になった！");

			// The Japanese time texts carry the ASCII tag [200TimeMode] at the start, not a
			// Japanese label. '*' is followed directly by を with no 点, so the value is not called
			// points.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出してヒヨコになった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出してド素人になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して初心者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して下段者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して中段者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して高段者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して熟練者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して専門家になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して名人になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して巨匠になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して一流になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して超一流になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して達人になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して世界最高になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して先駆者になった！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して超人になった！");
			// The last Japanese time entry is index 16. Its title matches index 16 of the Japanese
			// infinite list.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[200TimeMode]私は「無限の階段」で*を出して神になった！");

			// Japanese wave templates start with the game name in square brackets and call the
			// mode 波モード. '*' is followed by 点, so the value is labelled as points here.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出してヒヨコになった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出してド素人になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して初心者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して下段者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して中段者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して高段者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して熟練者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して専門家になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して名人になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して巨匠になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して一流になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して超一流になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して達人になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して世界最高になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して先駆者になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して超人になった！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「波モード」で*点を出して神になった！");

			// The Japanese thief text is a single untiered template that reports '*' as 点 reached
			// in the 泥棒キャッチ mode.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「泥棒キャッチ」で*点を達成した！");

			// The Japanese Mega Volt text has the same shape as the thief line, naming the 100万ボルト
			// mode. It is the only entry in that list.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_JAPANESE].strRankingName.Add("[無限の階段]私は「100万ボルト」で*点を達成した！");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
		{
			// Simplified Chinese infinite templates have no prefix, use '*' followed by 点, and run
			// from 嫩苗 at index 0 to 登峰造极 at index 16.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为嫩苗了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为菜鸟了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为新手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为下手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为中游了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为高手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为熟练者了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为专家了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为名匠了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为巨匠了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为一流了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为超一流了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为达人了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为世界第一了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为未卜先知了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为超凡脱俗了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("我在挑战巅峰达到*点，成为登峰造极了！");

			// Simplified Chinese time texts carry the [200TimeMode] tag. '*' is followed directly
			// by a full-width comma with no unit.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为嫩苗了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为菜鸟了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为新手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为下手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为中游了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为高手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为熟练者了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为专家了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为名匠了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为巨匠了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为一流了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为超一流了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为达人了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为世界第一了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为未卜先知了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为超凡脱俗了！");
			// Index 16 of the Simplified Chinese time list repeats the infinite list's top title,
			// keeping the two lists parallel.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[200TimeMode]我在挑战巅峰达到*，成为登峰造极了！");

			// Simplified Chinese wave texts are tagged with the game name in brackets and name the
			// mode 波模式, with '*' followed by 点.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为嫩苗了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为菜鸟了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为新手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为下手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为中游了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为高手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为熟练者了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为专家了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为名匠了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为巨匠了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为一流了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为超一流了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为达人了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为世界第一了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为未卜先知了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为超凡脱俗了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]我在波模式达到*点，成为登峰造极了！");

			// The Simplified Chinese thief text is reduced to tag, value and mode name, with no
			// sentence about a title. '*' is followed by 点.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]*点，贼喊捉贼模式!");

			// The Simplified Chinese Mega Volt text has the same short shape as the thief line.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH].strRankingName.Add("[挑战巅峰]*点，一百万伏特模式!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
		{
			// Traditional Chinese templates mirror the Simplified Chinese ones line for line in
			// traditional characters: same 17 tiers, same order, same '*' placement. An edit to
			// one script's list needs the matching index changed in the other.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為嫩苗了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為菜鳥了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為新手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為下手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為中游了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為高手了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為熟練者了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為專家了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為名匠了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為巨匠了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為一流了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為超一流了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為達人了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為世界第一了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為未卜先知了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為超凡脫俗了！");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("我在挑戰巔峰達到*點，成為登峰造極了！");

			// The Traditional Chinese time list carries the [200TimeMode] tag and no unit after
			// '*', as in the simplified block.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為嫩苗了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為菜鳥了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為新手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為下手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為中游了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為高手了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為熟練者了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為專家了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為名匠了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為巨匠了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為一流了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為超一流了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為達人了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為世界第一了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為未卜先知了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為超凡脫俗了！");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[200TimeMode]我在挑戰巔峰達到*，成為登峰造極了！");

			// The Traditional Chinese wave list uses the bracketed game name and 波模式, with 17
			// entries matching the tier order above.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為嫩苗了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為菜鳥了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為新手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為下手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為中游了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為高手了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為熟練者了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為專家了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為名匠了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為巨匠了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為一流了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為超一流了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為達人了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為世界第一了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為未卜先知了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為超凡脫俗了！");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]我在波模式達到*點，成為登峰造極了！");

			// The Traditional Chinese thief template is a single entry, the same short
			// tag-value-mode form as in Simplified Chinese.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]*點，賊喊捉賊模式!");

			// The Traditional Chinese Mega Volt template is one entry and the last Add of this
			// case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH].strRankingName.Add("[挑戰巔峰]*點，一百萬伏特模式!");
		}
		break;
		// US and UK English share one case section. Every Add in it writes to the
		// LANGUAGE_ENGLISH_US entries, so when LanguageType is LANGUAGE_ENGLISH_UK the US lists
		// get the templates and the UK entries keep the lists they were constructed with.
		case LANGUAGE_TYPE.LANGUAGE_ENGLISH_US:
		case LANGUAGE_TYPE.LANGUAGE_ENGLISH_UK:
		{
			// English infinite templates are each a string literal joined onto the "" literal. In
			// this list '*' is written directly against "points" with no space, unlike the wave
			// list, where "* points" has one.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Bud, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Rookie, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Novice, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Inexperienced, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Experienced, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Intermediate, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Advanced, having achieved *points in Infinite Stairs!");
			// Expert sits at index 7 and Master at index 9. The English titles keep the same
			// 17-step order as the Korean and Japanese lists.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Expert, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Veteran, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Master, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called First-rate, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Superior, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Virtuoso, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called World-class, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Pioneer, having achieved *points in Infinite Stairs!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called Superman, having achieved *points in Infinite Stairs!");
			// Index 16, God, is the top English infinite tier. The list holds 17 entries when this
			// case finishes.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"I've been called God, having achieved *points in Infinite Stairs!");

			// English time texts carry the [200TimeMode] tag and read "achieved * in", with no
			// unit, matching the other languages' unitless time templates.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Bud, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Rookie, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Novice, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Inexperienced, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Experienced, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Intermediate, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Advanced, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Expert, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Veteran, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Master, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called First-rate, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Superior, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Virtuoso, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called World-class, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Pioneer, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called Superman, having achieved * in Infinite Stairs!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[200TimeMode]I've been called God, having achieved * in Infinite Stairs!");

			// English wave texts start with "[INFINITE STAIRS]" and read "* points in Wave Mode",
			// with a space on both sides of '*'.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Bud, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Rookie, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Novice, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Inexperienced, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Experienced, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Intermediate, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Advanced, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Expert, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Veteran, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Master, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called First-rate, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Superior, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Virtuoso, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called World-class, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Pioneer, having achieved * points in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called Superman, having achieved * points in Wave Mode!");
			// This is the last English wave entry. The three tiered English lists, all stored
			// under LANGUAGE_ENGLISH_US, now hold 17 entries each.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I've been called God, having achieved * points in Wave Mode!");

			// The English thief template has no rank title and names the mode "Stop Thief Mode".
			// It is the only entry in that list.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I achieved * points in Stop Thief Mode!");

			// The English Mega Volt template mirrors the thief line and is the final Add of the
			// shared English case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_ENGLISH_US].strRankingName.Add(""+"[INFINITE STAIRS] I achieved * points in Mega Volt Mode!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
		{
			// French infinite templates start at index 0 with "petit bourgeon", in lower case
			// unlike the other titles. As in the English list, '*' is written against "points"
			// with no space.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle petit bourgeon car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Débutant car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Novice car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Inexpérimenté car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Expérimenté car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Intermédiaire car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Avancé car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Expert car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Vétéran car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Maître car j'ai atteint *points dans Escaliers infinis!");
			// Index 10 reads "Première classe", and index 13 below repeats it word for word. The
			// list still has 17 entries, so later indices are unaffected.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Première classe car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Supérieur car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Virtuose car j'ai atteint *points dans Escaliers infinis!");
			// Index 13 holds the same text as index 10, so two tier positions in the French list
			// produce identical sentences.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Première classe car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Pionnier car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Superman car j'ai atteint *points dans Escaliers infinis!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"On m'appelle Dieu car j'ai atteint *points dans Escaliers infinis!");

			// French time texts carry the [200TimeMode] tag and "* dans" with no unit. They repeat
			// the infinite titles, including the matching pair at indices 10 and 13.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle petit bourgeon car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Débutant car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Novice car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Inexpérimenté car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Expérimenté car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Intermédiaire car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Avancé car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Expert car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Vétéran car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Maître car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Première classe car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Supérieur car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Virtuose car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Première classe car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Pionnier car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Superman car j'ai atteint * dans Escaliers infinis!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[200TimeMode]On m'appelle Dieu car j'ai atteint * dans Escaliers infinis!");

			// French wave texts pair the English tag "[INFINITE STAIRS]" with a French sentence
			// that names the mode "Wave Mode". '*' has a space before "points".
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle petit bourgeon car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Débutant car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Novice car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Inexpérimenté car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Expérimenté car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Intermédiaire car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Avancé car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Expert car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Vétéran car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Maître car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Première classe car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Supérieur car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Virtuose car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Première classe car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Pionnier car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Superman car j'ai atteint * points dans Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] On m'appelle Dieu car j'ai atteint * points dans Wave Mode!");

			// The French thief template has no title, is a single entry, and names the mode
			// "Arrêtez Voleur Mode".
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] Atteint * points dans Arrêtez Voleur Mode!");

			// The French Mega Volt template has the same untiered shape as the thief line.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_FRENCH].strRankingName.Add(""+"[INFINITE STAIRS] Atteint * points dans Mega Volt Mode!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
		{
			// Italian infinite templates run from "Compagno" at index 0 to "Dio" at index 16. '*'
			// is written directly against "punti".
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Compagno, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Principiante, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Novizio, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Inesperto, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Competente, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Intermedio, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Avanzato, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Esperto, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Veterano, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Maestro, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Prima-classe, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Superiore, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Virtuoso, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Classe mondiale, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Pioniere, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Superuomo, avendo raggiunto *punti in Scale Infinite!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"Mi hanno chiamato Dio, avendo raggiunto *punti in Scale Infinite!");

			// Italian time texts carry the [200TimeMode] tag and "avendo raggiunto * in", with no
			// unit, keeping the same 17 titles in order.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Compagno, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Principiante, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Novizio, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Inesperto, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Competente, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Intermedio, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Avanzato, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Esperto, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Veterano, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Maestro, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Prima-classe, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Superiore, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Virtuoso, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Classe mondiale, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Pioniere, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Superuomo, avendo raggiunto * in Scale Infinite!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[200TimeMode]Mi hanno chiamato Dio, avendo raggiunto * in Scale Infinite!");

			// Italian wave texts use the English tag and "Wave Mode" inside the Italian sentence,
			// with "* punti" spaced.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Compagno, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Principiante, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Novizio, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Inesperto, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Competente, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Intermedio, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Avanzato, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Esperto, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Veterano, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Maestro, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Prima-classe, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Superiore, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Virtuoso, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Classe mondiale, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Pioniere, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Superuomo, avendo raggiunto * punti in Wave Mode!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Mi hanno chiamato Dio, avendo raggiunto * punti in Wave Mode!");

			// The Italian thief text is a single untiered entry reporting '*' punti in the named
			// mode.
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Raggiunto * punti in Smettere ladro Modalità!");

			// The Italian Mega Volt text has the same untiered shape and closes the Italian case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_ITALIAN].strRankingName.Add(""+"[INFINITE STAIRS] Raggiunto * punti in Mega Volt Modalità!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
		{
			// Russian infinite templates are in Cyrillic, with '*' written directly against
			// "очков". Their 17 titles follow the same tier order.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Приятель за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Новобранец за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Новичок за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Неопытный за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Опытный за получение *очков в Бесконечные ступеньки!");
			// Index 5 uses a multi-word title, so title length varies by tier. The list length,
			// not the text, keeps indices aligned.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Спец средней руки за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Продвинутый за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Эксперт за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Ветеран за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Мастер за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Первоклассный за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Отличный за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Виртуоз за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Спец мирового уровня за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Пионер за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Супермен за получение *очков в Бесконечные ступеньки!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("Меня прозвали Бог за получение *очков в Бесконечные ступеньки!");

			// Russian time texts carry the [200TimeMode] tag and "получение * в", with no unit
			// after '*'.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Приятель за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Новобранец за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Новичок за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Неопытный за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Опытный за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Спец средней руки за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Продвинутый за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Эксперт за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Ветеран за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Мастер за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Первоклассный за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Отличный за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Виртуоз за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Спец мирового уровня за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Пионер за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Супермен за получение * в Бесконечные ступеньки!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[200TimeMode]Меня прозвали Бог за получение * в Бесконечные ступеньки!");

			// Russian wave texts start with the English tag "[INFINITE STAIRS]", name the mode in
			// Russian, and have "* очков" with a space.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Приятель за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Новобранец за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Новичок за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Неопытный за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Опытный за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Спец средней руки за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Продвинутый за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Эксперт за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Ветеран за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Мастер за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Первоклассный за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Отличный за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Виртуоз за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Спец мирового уровня за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Пионер за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Супермен за получение * очков в волна режим!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] Меня прозвали Бог за получение * очков в волна режим!");

			// The Russian thief text is one untiered entry with '*' followed by "очков".
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] получение * очков в Держи вора режим!");

			// The Russian Mega Volt text is one untiered entry, like the thief line, and the last
			// Add of this case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_RUSSIAN].strRankingName.Add("[INFINITE STAIRS] получение * очков в Мега Вольт Modalità!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
		{
			// German templates are built by joining three literals around "unendliche" with +. The
			// result stored by Add is one ordinary string. '*' sits directly against "Punkte". The
			// 17 titles run from "blutigen Anfänger" to "Gott".
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum blutigen Anfänger ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Anfänger ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Neuling ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			// Some German tiers use "genannt" with an adjective instead of "zum … ernannt" with a
			// noun, so sentence shapes vary by index while the count stays 17.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin unerfahren genannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin erfahren genannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum fortgeschrittenen Anfänger ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Fortgeschrittenen ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Experten ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Veteran ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Meister ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin erstklassig genannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin überragend genannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin virtuos genannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zur Weltklasse gehörend ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Pionier ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Superman ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("Ich bin zum Gott ernannt worden, da ich *Punkte bei "+"unendliche"+" Treppe erreicht habe!");

			// German time texts carry the [200TimeMode] tag and read "da ich * bei", with no unit
			// after '*'.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum blutigen Anfänger ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Anfänger ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Neuling ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin unerfahren genannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin erfahren genannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum fortgeschrittenen Anfänger ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Fortgeschrittenen ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Experten ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Veteran ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Meister ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin erstklassig genannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin überragend genannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin virtuos genannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zur Weltklasse gehörend ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Pionier ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Superman ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[200TimeMode]Ich bin zum Gott ernannt worden, da ich * bei "+"unendliche"+" Treppe erreicht habe!");

			// German wave texts join "Wellen" between literal pieces, start with the English tag,
			// and use "* Punkte" with a space.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum blutigen Anfänger ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Anfänger ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Neuling ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin unerfahren genannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin erfahren genannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum fortgeschrittenen Anfänger ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Fortgeschrittenen ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Experten ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Veteran ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Meister ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin erstklassig genannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin überragend genannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin virtuos genannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zur Weltklasse gehörend ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Pionier ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Superman ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich bin zum Gott ernannt worden, da ich * Punkte bei "+"Wellen"+" modus erreicht habe!");

			// The German thief text is a single untiered entry built from three literal pieces
			// around the mode name "Haltet den Dieb".
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich * Punkte bei "+"Haltet den Dieb"+" modus erreicht habe!");

			// The German Mega Volt text uses the same three-piece build around "Mega Volt".
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_GERMAN].strRankingName.Add("[INFINITE STAIRS] Ich * Punkte bei "+"Mega Volt"+" Modus erreicht habe!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_SPANISH:
		{
			// Spanish infinite templates join the literal "Escaleras infinitas" into each sentence
			// and use "* puntos" with spaces. There are 17 entries from "capullo" to "Dios".
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de capullo después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de principiante después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de novicio después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de inexperto después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			// Index 4 reads "experto" and writes "escaleras" in lower case. Index 7 below uses the
			// same title with a capital E, so the two tiers differ only in that letter.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto después de lograr * puntos en las "+"escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango intermedio después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de avanzado después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto veterano después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de maestro después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de primera clase después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango Superior después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de virtuoso después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de clase mundial después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de pionero después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango súper hombre después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de Dios después de lograr * puntos en las "+"Escaleras infinitas"+"!");

			// The Spanish time list is string-for-string identical to the Spanish infinite list:
			// it has no [200TimeMode] tag and labels '*' as "puntos". A Spanish time text
			// therefore looks the same as the infinite text at the same index.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de capullo después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de principiante después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de novicio después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de inexperto después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto después de lograr * puntos en las "+"escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango intermedio después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de avanzado después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de experto veterano después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de maestro después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de primera clase después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango Superior después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de virtuoso después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de clase mundial después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de pionero después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango súper hombre después de lograr * puntos en las "+"Escaleras infinitas"+"!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("¡Alcancé el rango de Dios después de lograr * puntos en las "+"Escaleras infinitas"+"!");

			// Spanish wave texts start with the English tag and name the mode "modo de Onda".
			// Titles and the spaced "* puntos" match the infinite list.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de capullo después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de principiante después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de novicio después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de inexperto después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de experto después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango intermedio después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de avanzado después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de experto después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de experto veterano después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de maestro después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de primera clase después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango Superior después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de virtuoso después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de clase mundial después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de pionero después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango súper hombre después de lograr * puntos en las "+"modo de Onda"+"!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] ¡Alcancé el rango de Dios después de lograr * puntos en las "+"modo de Onda"+"!");


			// The Spanish thief text is one untiered entry built around the literal "modo de
			// Detener Ladrón".
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] Lograr * puntos en las "+"modo de Detener Ladrón"+"!");

			// The Spanish Mega Volt text has the same form with "modo de Mega Volt", ending the
			// Spanish case.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_SPANISH].strRankingName.Add("[INFINITE STAIRS] Lograr * puntos en las "+"modo de Mega Volt"+"!");
		}
		break;
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
		{
			// Portuguese infinite templates all start with the English tag, name the mode "Modo
			// Infinito", and put the title last. Index 1 and index 2 both read "Novato", so two
			// tiers share a sentence while the count stays 17.
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Parça!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Novato!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Novato!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Inexperiente!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Experiente!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Intermediário!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Avançado!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Expert!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Veterano!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Mestre!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Primeira Classe!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Superior!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Virtuoso!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Nível Mundial!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Pioneiro!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Super-homem!");
			g_mapLanguageText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Infinito e me tornei Deus!");

			// Portuguese time texts call the mode "Modo 200 Degraus" and label '*' as "pontos".
			// They have no [200TimeMode] tag and repeat the infinite titles, including the two
			// "Novato" entries.
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Parça!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Novato!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Novato!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Inexperiente!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Experiente!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Intermediário!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Avançado!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Expert!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Veterano!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Mestre!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Primeira Classe!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Superior!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Virtuoso!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Nível Mundial!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Pioneiro!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Super-homem!");
			g_mapLanguageTimeText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo 200 Degraus e me tornei Deus!");

			// All 17 Portuguese wave entries are the same sentence with no title, so every index
			// gives the same text. The list still has 17 entries, so any index from 0 to 16 finds
			// one.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");
			// Index 16 of the Portuguese wave list is again the shared untitled sentence.
			g_mapLanguageWaveText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Onda!");

			// The Portuguese thief text is one untiered entry naming "Modo Pega Ladrão".
			g_mapLanguageThiefText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Pega Ladrão!");

			// The Portuguese Mega Volt text is one untiered entry and the last Add in the method.
			g_mapLanguageMegaVoltText [LANGUAGE_TYPE.LANGUAGE_PORTUGAL].strRankingName.Add("[INFINITE STAIRS] Atingi * pontos no Modo Mega Volt!");
		}
		// The final case also ends with break, since C# requires every non-empty case section, the
		// last one included, to end without falling through.
		break;
		}
	}
}
