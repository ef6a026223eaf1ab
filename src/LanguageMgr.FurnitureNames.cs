/*
 * Turns a furniture category plus an item ID string into that item's display name in the current
 * language, using translation tables written inline. getFurnitureName converts LanguageType to an
 * integer once, then switches on the category and walks that category's else-if chain, comparing
 * the ID with one GameData field per branch until one matches. Each match builds a 12-element
 * array of translations and returns the entry at the language position, so every array must keep
 * the same language order. A category without a case, or an ID that no branch matches, ends at the
 * thrown IndexOutOfRangeException rather than a fallback string.
 */
using UnityEngine;
using System;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
    /// <summary>
    /// Returns the localized name for one piece of furniture. Three inputs, all read at call time,
    /// decide the result: furnitureType picks which comparison chain runs, furnitureID picks the
    /// branch within that chain, and LanguageType picks the array slot. Nothing is cached or
    /// stored, so every call repeats its chain from the first branch. The category and ID must
    /// belong together: a wall ID passed with FURNITURE_ID.FLOOR is compared only against floor
    /// fields and, unless it happens to equal one of them, ends in the exception at the bottom.
    /// </summary>
    public string getFurnitureName(GameData.FURNITURE_ID furnitureType, string furnitureID)
    {
        // Computed once, before the switch, and reused as the index into whichever array the
        // matching branch builds. Every array below has exactly 12 entries, so only values 0
        // through 11 give a name. An index of 12 or more, or a negative one, makes the array
        // indexer throw IndexOutOfRangeException. That is the same exception type the method
        // throws for an unknown ID, so the two failures cannot be told apart by type. Reading the
        // strings, position 0 is Korean, 1 Japanese, 2 Simplified Chinese, 3 Traditional Chinese,
        // 4 and 5 English, then French, Italian, Russian, German, Spanish and Portuguese.
        int language_index = Convert.ToInt32(LanguageType);

        // Only five categories have a case: WALL, FLOOR, BED, SHELF and DECO. Any other
        // FURNITURE_ID value matches no case and falls straight through to the throw after the
        // switch. Inside each case every branch returns, so control leaves a case block normally
        // only through its break. That break is reached only when no branch matched. Because each
        // case compares only its own category's fields, the same string can safely stand for
        // different items in different categories: furnitureType alone decides which chain, and so
        // which name, is used.
        switch (furnitureType)
        {
            // Wall names: 21 branches, checked top to bottom. Each comparison reads
            // Singleton<GameData>.Instance again. An ID matching the last branch,
            // FURNITURE_WALL_GARDEN, therefore costs 21 instance reads and comparisons before its
            // array is built. The first equal field wins, so if two wall fields held the same
            // value, the later branch could never be reached. Which text a branch returns is tied
            // to the field it tests, not to the suffix of that field's name. For example, the
            // FURNITURE_WALL_CHAMPION branch returns the marble wall names.
            case GameData.FURNITURE_ID.WALL:
                {
                    // Worked example: with language_index 4 and furnitureID equal to
                    // FURNITURE_WALL_NORMAL, this first comparison succeeds. A new 12-entry string
                    // array is built and element 4, "Shabby wall", is returned without evaluating
                    // any later branch. A null furnitureID is unequal to every non-null field, so
                    // it runs through the whole chain and reaches the exception. A new wall goes
                    // in as another else-if before the break, with an array of the same length and
                    // language order.
                    if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_NORMAL)
                        return new string[] { "허름한 벽", "シャビー壁", "破旧的墙壁", "破舊的牆壁", "Shabby wall", "Shabby wall", "Mur minable", "Muro shabby", "Потертая стена", "Schäbige Wand", "Shabby pared", "Muro gasto" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_MODERN)
                        return new string[] { "시크 모던 벽", "シックなモダンウォール", "别致的现代墙壁", "別緻的現代牆壁", "Chic modern wall", "Chic modern wall", "Mur moderne chic", "Chic parete moderna", "Шикарная современная стена", "Schicke moderne Wand", "Chic pared moderna", "Parede moderna chiqu" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_WARM)
                        return new string[] { "따듯한 무늬 벽", "暖かいパターンの壁", "温暖的样式墙壁", "溫暖的樣式牆壁", "Warm pattern wall", "Warm pattern wall", "Mur de modèle chaud", "Parete calda del modello", "Теплая стена", "Warme Musterwand", "Pared cálida patrón", "Parede de padrão quente" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_SWEET)
                        return new string[] { "달콤한 벽", "甘い壁", "甜墙壁", "甜牆壁", "Sweet wall", "Sweet wall", "Mur doux", "Muro dolce", "Сладкая стена", "Süße Wand", "Dulce pared", "Doce parede" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_CHAMPION)
                        return new string[] { "대리석 벽", "大理石の壁", "大理石墙壁", "大理石牆壁", "Marble wall", "Marble wall", "Mur de marbre", "Muro di marmo", "Мраморная стена", "Marmorwand", "Muro de mármol", "Mármore" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_CHINA)
                        return new string[] { "중국식 벽", "中国スタイルの壁", "中国式的墙壁", "中國式的牆壁", "Chinese style wall", "Chinese style wall", "Mur de style chinois", "Muro in stile cinese", "Китайский стиль стены", "Chinesische Stil Wand", "Pared de estilo chino", "Parede de estilo chinês" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_MARINE)
                        return new string[] { "마린 스트라이프 벽", "マリンストライプウォール", "海洋条纹墙", "海洋條紋牆", "Marine stripe wall", "Marine stripe wall", "Mur à rayures marines", "Muro di strisce marine", "Морская полоса стены", "Marine-Streifen Wand", "Pared de rayas marinas", "Parede da faixa marinha" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_MECHA)
                        return new string[] { "메카 벽", "機械壁", "机械墙", "機械牆", "Mechanic wall", "Mechanic wall", "Mur mécanique", "Muro meccanico", "Механическая стена", "Mechaniker Wand", "Pared mecánica", "Parede mecânica" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_AQUA)
                        return new string[] { "아쿠아 벽", "アクアウォール", "水族墙", "水族牆", "Aqua wall", "Aqua wall", "Aqua wall", "Muro acqua", "вода стены", "Aqua wand", "Pared aqua", "Parede aqua" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_LOG)
                        return new string[] { "통나무 벽", "丸太ウォール", "原木墙", "原木牆", "Log wall", "Log wall", "Log wall", "Muro tronco", "Через деревья стены", "Holzblock wand", "Pared tronco", "Parede tronco cortado" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_LAVA)
                        return new string[] { "용암 벽", "溶岩壁", "熔岩墙", "熔岩牆", "Lava wall", "Lava wall", "Mur de lave", "Muro di lava", "Стена лавы", "Lavawand", "Pared de lava", "Pared de lava" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_SKY)
                        return new string[] { "하늘 벽", "スカイ壁", "天空墙", "天空牆", "Sky wall", "Sky wall", "Mur du ciel", "Sky wall", "Небесная стена", "Himmel Wand", "Pared de cielo", "Parede do céu" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_CEMETRY)
                        return new string[] { "묘지 벽", "墓地の壁", "公墓墙", "公墓牆", "Cemetry wall", "Cemetry wall", "Mur de cimetière", "Muro del cimitero", "стена кладбища", "Friedhofsmauer", "Pared del cementerio", "Parede do cemitério" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_STONEAGE)
                        return new string[] { "석기시대 벽", "ストーンエイジウォール", "石器时代的墙壁", "石器時代的牆壁", "Stone Age wall", "Stone Age wall", "Mur de l'âge de pierre", "Muro dell'età della pietra", "Стена каменного века", "Steinzeitmauer", "Muro de piedra", "Muralha da Idade da Pedra" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_MAGIC)
                        return new string[] { "마법의 벽", "魔法の壁", "神奇的墙", "神奇的牆", "magical wall", "magical wall", "mur magique", "muro magico", "магическая стена", "magische Mauer", "pared mágica", "parede mágico" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_SPACE)
                        return new string[] { "우주 벽", "宇宙の壁", "空间墙", "空間牆", "Space Wall", "Space Wall", "Mur de l'espace", "Muro dello spazio", "Космическая стена", "Raumwand", "Pared de espacio", "Parede do espaço" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_JUNGLE)
                        return new string[] { "정글 벽", "ジャングルの壁", "丛林墙", "叢林牆", "Jungle wall", "Jungle wall", "Mur de la jungle", "Muro della giungla", "Стены джунглей", "Dschungelwand", "Muro de la selva", "Parede da selva" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_BEACH)
                        return new string[] { "해수욕장 벽", "ビーチウォール", "海滩墙", "海灘牆", "Beach wall", "Beach wall", "mur de la plage", "muro di spiaggia", "пляж стены", "Strandwand", "muro de playa", "parede da praia" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_ARCADE)
                        return new string[] { "오락실 벽", "ゲームセンターの壁", "游戏室墙", "遊戲室牆", "Arcade wall", "Arcade wall", "Le mur d'arcade", "Sala giochi muro", "Аркадная стена", "Spielzimmer wand", "La pared de arcade", "Sala de jogos Wall" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_IGLOO)
                        return new string[] { "이글루 벽", "イグルー壁", "冰屋墙", "冰屋牆", "Igloo wall", "Igloo wall", "Mur d'igloo", "muro Igloo", "Стена Igloo", "Iglu wand", "pared Iglú", "Parede de iglu" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_WALL_GARDEN)
                        return new string[] { "비밀의 화원 벽", "ガーデン壁", "花园的墙", "花園牆", "Garden wall", "Garden wall", "Mur de jardin", "Muro del giardino", "Садовая стена", "Garten mauer", "Muro de jardín", "Muro de jardim" }[language_index];

                    // Reached only when furnitureID equals none of the 21 wall fields. The break
                    // leaves the switch and control falls to the throw. An unknown wall ID is
                    // therefore reported as IndexOutOfRangeException, never as an empty string or
                    // null. Any caller that looks names up for IDs coming from saved or remote
                    // data sees this exception for an ID not listed above.
                    break;
                }
            // Floor names: 18 branches, following the same pattern as the walls. Only
            // FURNITURE_FLOOR_* fields are compared here. If a floor field held the same string as
            // a field of another category, the floor name comes back only because furnitureType
            // selected this case. As with walls, the chain is linear: FURNITURE_FLOOR_GARDEN, the
            // last branch, is found only after the 17 comparisons before it fail.
            case GameData.FURNITURE_ID.FLOOR:
                {
                    // Worked example: with language_index 6 and furnitureID equal to
                    // FURNITURE_FLOOR_MARBLE, the first four comparisons (NORMAL, WOOD, LIGHT,
                    // CARPET) fail and the fifth matches. Element 6 of that array, "Sol en
                    // marbre", is returned. Each matched call allocates a fresh array, reads one
                    // element and discards the rest. Calling this every frame creates a new array
                    // on each call.
                    if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_NORMAL)
                        return new string[] { "허름한 바닥", "シャビー・フロア", "破旧的地板", "破舊的地板", "Shabby floor", "Shabby floor", "Plancher minable", "Pavimento shabby", "Потертый пол", "Schäbiger Boden", "Shabby piso", "Piso frio" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_WOOD)
                        return new string[] { "깔끔한 나무 바닥", "きちんとした木製の床", "整洁的木地板", "整潔的木地板", "Neat wooden floor", "Neat wooden floor", "Plancher de bois propre", "Pavimento in legno pulito", "Чистый деревянный пол", "Ordentlicher Holzboden", "Piso de madera limpia", "Pavimento em madeira limpo" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_LIGHT)
                        return new string[] { "밝은 무늬 바닥", "明るい模様の床", "光图案的地板", "光圖案的地板", "Light patterned floor", "Light patterned floor", "Plancher à motifs légers", "Pavimento con motivi chiari", "Светлый узорный пол", "Licht gemusterter Boden", "Suelo con dibujos claros", "Pavimento de luz" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_CARPET)
                        return new string[] { "토끼 카펫 바닥", "ウサギのカーペットの床", "兔子地毯地板", "兔子地毯地板", "Rabbit carpet floor", "Rabbit carpet floor", "Plancher de moquette de lapin", "Tappeto di coniglio", "Ковровое покрытие кролика", "Kaninchen Teppichboden", "Piso de alfombras de conejo", "Pavimento em carpete de coelho" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_MARBLE)
                        return new string[] { "대리석 바닥", "大理石の床", "大理石地板", "大理石地板", "Marble floor", "Marble floor", "Sol en marbre", "Pavimento di marmo", "Мраморный пол", "Marmorboden", "Piso de mármol", "Piso de marmore" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_COOKIE)
                        return new string[] { "쿠키 바닥", "クッキーフロア", "饼干地板", "餅乾地板", "Cookie floor", "Cookie floor", "Plancher de biscuits", "Pavimento di biscotto", "Пол для печенья", "Plätzchenboden", "Piso de galletas", "Piso de biscoito" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_MACHINE)
                        return new string[] { "기계식 바닥", "メカニカルフロア", "机械地板", "機械地板", "Mechanical floor", "Mechanical floor", "Plancher mécanique", "pavimento di Meccanico", "Механический пол", "Mechanischer Boden", "Piso mecánico", "Piso mecânico" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_SAND)
                        return new string[] { "모래 바닥", "砂フロア", "沙地板", "沙地板", "Sand floor", "Sand floor", "Plancher sable", "Pavimento sabbia", "песок пол", "Sand boden", "Piso arena", "Piso log" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_LAVA)
                        return new string[] { "용암 바닥", "溶岩の床", "熔岩地板", "熔岩地板", "Lava floor", "Lava floor", "Plancher de lave", "Pavimento di lava", "Пол лавы", "Lavaboden", "Piso de lava", "Piso de lava" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_CLOUD)
                        return new string[] { "구름 바닥", "雲の床", "云层", "雲層", "Cloud floor", "Cloud floor", "Plancher de nuages", "Piano nuvola", "Облачный пол", "Wolkenboden", "Piso de la nube", "Piso da nuvem" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_TOMB)
                        return new string[] { "무덤 바닥", "墓の床", "墓地", "墓地", "Tomb floor", "Tomb floor", "Sol de la tombe", "Piano della tomba", "гробница пол", "Grabmal Boden", "Piso de la tumba", "Túmulo chão" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_TIGER)
                        return new string[] { "호랑이 가죽 바닥", "タイガーレザーフロア", "虎皮地板", "虎皮地板", "Tiger leather floor", "Tiger leather floor", "Plancher en cuir tigre", "Pavimento in pelle di tigre", "Кожаный пол тигра", "Tiger Leder Boden", "Piso de cuero de tigre", "Chão de couro de tigre" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_MAGIC)
                        return new string[] { "마법진 바닥", "マジックサークルフロア", "魔术圈地板", "魔術圈地板", "Magic circle floor", "Magic circle floor", "Magic cercle étage", "Pavimento del cerchio magico", "Волшебный круглый пол", "Magic Kreis Boden", "Piso del círculo mágico", "Chão do círculo mágico" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_MOON)
                        return new string[] { "달 바닥", "月の床", "月亮地板", "月亮地板", "Moon Floor", "Moon Floor", "sol de lune", "pavimento lunare", "пол луны", "Mondboden", "piso de la luna", "chão da lua" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_SWAMP)
                        return new string[] { "늪지대 바닥", "湿地帯", "沼泽地板", "沼澤地板", "Marshy floor", "Marshy floor", "Plancher marécageux", "Pavimento paludoso", "Болотистый пол", "Sumpfiger Boden", "Piso pantanoso", "Chão Marshy" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_ARCADE)
                        return new string[] { "오락실 바닥", "ゲームセンターの床", "游戏室地面", "遊戲室地面", "Arcade floor", "Arcade floor", "Salle de jeux sol", "Sala giochi pavimento", "комната развлечений пол", "Spielzimmer boden", "salón de juegos Piso", "Sala de jogos Chão" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_IGLOO)
                        return new string[] { "이글루 바닥", "イグルー床", "冰屋地板", "冰屋地板", "Igloo floor", "Igloo floor", "étage igloo", "Pavimento Igloo", "иглу этаж", "Iglu Boden", "Piso iglú", "Chão de iglu" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_FLOOR_GARDEN)
                        return new string[] { "비밀의 화원 바닥", "ガーデン床", "花园楼", "花園地面", "Garden floor", "Garden floor", "Rez de jardin", "Piano giardino", "Садовый пол", "Garten boden", "Suelo de jardin", "Chão do jardim" }[language_index];
                    // Falls through to the throw when no floor field matched. This behaves the
                    // same as the wall case, including for a null furnitureID.
                    break;
                }
            // Bed names: 21 branches. Branch order affects only how many comparisons run and which
            // branch wins if two fields share a value. A bed ID near the bottom, such as
            // FURNITURE_BED_GARDEN, is found only after all 20 earlier comparisons fail. The
            // returned text follows the field tested, so the FURNITURE_BED_PUMP branch returns the
            // game bed names.
            case GameData.FURNITURE_ID.BED:
                {
                    // Worked example: with language_index 9 and furnitureID equal to
                    // FURNITURE_BED_IRON, the first branch is skipped and the second matches,
                    // returning element 9, "Eisen Bett". Positions 4 and 5 hold the same English
                    // text in every array, so either English slot gives the same name. Both slots
                    // still have to be filled when adding a branch. An array that leaves out an
                    // entry shifts every later language down by one. It also makes the last index
                    // throw.
                    if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_NORMAL)
                        return new string[] { "평범한 침대", "普通のベッド", "普通床", "普通床", "Ordinary bed", "Ordinary bed", "Lit ordinaire", "Letto ordinario", "Обычная кровать", "Gewöhnliches Bett", "Cama normal", "Cama comum" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_IRON)
                        return new string[] { "철제 침대", "鉄のベッド", "铁床", "鐵床", "Iron bed", "Iron bed", "Lit de fer", "Letto di ferro", "Железная кровать", "Eisen Bett", "Cama de hierro", "Cama de ferro" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_MODERN)
                        return new string[] { "모던 침대", "モダンなベッド", "现代床", "現代床", "Modern bed", "Modern bed", "Lit moderne", "Letto moderno", "Современная кровать", "Modernes Bett", "Cama moderna", "Cama moderna" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_CANDY)
                        return new string[] { "솜사탕 침대", "コットンキャンディーベッド", "棉花糖床", "棉花糖床", "Cotton candy bed", "Cotton candy bed", "Lit de bonbon en coton", "Cotone letto caramelle", "Хлопчатобумажная кровать", "Zuckerwatte Bett", "Cama de algodón de azúcar", "Cama de algodão doce" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_LUXURY)
                        return new string[] { "고급스런 침대", "豪華なベッド", "豪华的床", "豪華的床", "Luxury bed", "Luxury bed", "Lit de luxe", "Letto di lusso", "роскошная кровать", "luxuriöses Bett", "cama de lujo", "cama luxuosa" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_ROBOT)
                        return new string[] { "로봇 침대", "ロボットベッド", "机器人床", "機器人床", "Robot bed", "Robot bed", "lit Robot", "Letto robot", "Робот-кровать", "Roboterbett", "Cama de robot", "Cama robô" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_FAIRY)
                        return new string[] { "요정 침대", "妖精のベッド", "童话床", "童話床", "Fairy bed", "Fairy bed", "Lit de fée", "Letto delle fate", "Сказочная кровать", "Feenbett", "Cama de hadas", "Cama de fada" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_SCALLOP)
                        return new string[] { "가리비 침대", "ホタテ貝ベッド", "扇贝床", "扇貝床", "Scallop bed", "Scallop bed", "Lit pétoncle", "Letto conchiglia", "гребешок кровать", "Jakobsmuschel Bett", "Cama vieira", "Cama Scallop" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_LOG)
                        return new string[] { "통나무 침대", "丸太ベッド", "原木床", "原木床", "Log bed", "Log bed", "Lit log", "Letto tronco", "Через деревья кровать", "Holzblock Bett", "Cama tronco", "Cama log" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_COFFIN)
                        return new string[] { "관 침대", "棺のベッド", "棺材床", "棺材床", "Coffin bed", "Coffin bed", "Lit de cercueil", "Letto di bara", "Гроб кровать", "Sargbett", "Cama Ataúd", "Cama do caixão" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_NEST)
                        return new string[] { "둥지 침대", "ネストベッド", "巢床", "巢床", "Nest bed", "Nest bed", "Lit de nid", "Letto Nest", "гнездо кровать", "Nestbett", "Cama nido", "Cama de ninho" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_RAINBOW)
                        return new string[] { "무지개 침대", "レインボーベッド", "彩虹床", "彩虹床", "Rainbow bed", "Rainbow bed", "Lit arc-en-ciel", "Letto arcobaleno", "Радужная кровать", "Regenbogen Bett", "Cama arcoiris", "Cama do arco-íris" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_PUMPKIN)
                        return new string[] { "호박 침대", "カボチャのベッド", "南瓜床", "南瓜床", "Pumpkin bed", "Pumpkin bed", "Lit de citrouille", "Letto zucca", "тыквенная кровать", "Kürbis bett", "Cama de calabaza", "Cama de abóbora" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_DOLMEN)
                        return new string[] { "고인돌 침대", "ドルメンベッド", "石棚床", "石棚床", "Dolmen bed", "Dolmen bed", "Lit Dolmen", "Letto Dolmen", "Кровать Dolmen", "Dolmen Bett", "Cama Dolmen", "Cama Dolmen" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_WIZARD)
                        return new string[] { "마법사 침대", "ウィザードベッド", "精灵床", "精靈床", "Wizard Bed", "Wizard Bed", "Lit magique", "Letto magico", "колдун кроватей", "Zauberer-Bett", "Cama del mago", "Cama Wizard" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_CAPSULE)
                        return new string[] { "캡슐 침대", "カプセルベッド", "胶囊床", "膠囊床", "Capsule Bed", "Capsule Bed", "Capsule Bed", "Capsule Letto", "Кровать для капсул", "Kapselbett", "Cama Cápsula", "Cama Cápsula" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_HAMMOCK)
                        return new string[] { "해먹 침대", "ハンモックベッド", "吊床", "吊床", "Hammock bed", "Hammock bed", "Hamac lit", "Letto amaca", "Гамак кровать", "Hängemattenbett", "Cama de hamaca", "Cama de rede" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_SUNBED)
                        return new string[] { "선베드 침대", "サンベッド", "太阳床", "日光浴浴床", "Sunbed", "Sunbed", "bain de soleil", "lettini", "лежак", "Sonnenbank", "cama solar", "espreguiçadeira" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_PUMP)
                        return new string[] { "펌프 침대", "ゲーム機のベッド", "游乐机床", "遊戲機床", "Game bed", "Game bed", "Lit de jeu", "Macchina da gioco letto", "Игровая машина кровать", "die Spielkonsole Bett", "Máquina de juego Cama", "Máquina de jogo Cama" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_POLARBEAR)
                        return new string[] { "북극곰 침대", "ポーラーベアベッド", "北极熊床", "北極熊床", "Polar bear bed", "Polar bear bed", "Lit d'ours polaire", "Letto Orso polare", "Белый медведь кровать", "Eisbär Bett", "Cama de oso polar", "Cama do urso polar" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_BED_GARDEN)
                        return new string[] { "벤치 침대", "ベンチベッド", "长凳床", "長凳 床", "Bench bed", "Bench bed", "Banc lit", "panca letto", "Скамейка постель", "die Sitzbank Bett", "Banca cama", "Banco cama" }[language_index];

                    // Reached only for an unmatched bed ID. The break exits the switch to the
                    // exception below.
                    break;
                }
            // Shelf names: 20 branches. Depending on the language, the returned text for a given
            // shelf may read as a showcase or as a shelf. The branch chosen depends only on which
            // FURNITURE_SHELF_* field equals furnitureID. As in the other cases, every branch
            // returns directly, so the array built for a match is never shared with another call.
            case GameData.FURNITURE_ID.SHELF:
                {
                    // Worked example: with language_index 1 and furnitureID equal to
                    // FURNITURE_SHELF_NORMAL, the first branch matches and element 1, "古いショーケース",
                    // is returned. With the same ID and language_index 4, the result is "Old
                    // showcase". The category and ID choose the array; the language position
                    // chooses the element.
                    if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_NORMAL)
                        return new string[] { "낡은 진열장", "古いショーケース", "旧展柜", "舊展櫃", "Old showcase", "Old showcase", "Old vitrine", "Vecchia vetrina", "Старая витрина", "Alte Vitrine", "Viejo escaparate", "Old showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_GLASS)
                        return new string[] { "유리 진열장", "ガラスショーケース", "玻璃陈列室", "玻璃展櫃", "Glass showcase", "Glass showcase", "Vitrine en verre", "Vetrina di vetro", "Стеклянная витрина", "Glas Vitrine", "Vitrina de cristal", "Vitrine de vidro" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_ANTIQUE)
                        return new string[] { "엔틱 진열장", "アンティークショーケース", "古董展柜", "古董展櫃", "Antique Showcase", "Antique Showcase", "Vitrine antique", "Vetrina antica", "Античная витрина", "Antiquität Vitrine", "Escaparate antiguo", "Antique Showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_LUXURY)
                        return new string[] { "호화로운 진열장", "デラックスショーケース", "豪华展柜", "豪華展櫃", "Deluxe Showcase", "Deluxe Showcase", "Vitrine de luxe", "Vetrina Deluxe", "Делюкс Витрина", "Deluxe Vitrine", "El escaparate de lujo", "Showcase de luxo" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_CHINA)
                        return new string[] { "중국식 진열장", "中国ショーケース", "中国展柜", "中國展櫃", "Chinese Showcase", "Chinese Showcase", "Vitrine chinoise", "Vetrina cinese", "Китайская витрина", "Chinesisch Vitrine", "El escaparate chino", "Showcase chinês" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_RABBIT)
                        return new string[] { "토끼 진열장", "ウサギショーケース", "兔展柜", "兔展櫃", "Rabbit Showcase", "Rabbit Showcase", "Vitrine de lapin", "Vetrina Coniglio", "Кролик Витрина", "Kaninchen Showcase", "Escaparate de Conejo", "coelho Showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_IRON)
                        return new string[] { "철제 진열장", "アイアンショーケース", "铁展柜", "鐵展櫃", "Iron Showcase", "Iron Showcase", "Vitrine de fer", "Vetrina di ferro", "Железная витрина", "Eisen Showcase", "Escaparate de hierro", "ferro Showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_CORAL)
                        return new string[] { "산호 진열장", "サンゴショーケース", "珊瑚展柜", "珊瑚展櫃", "Coral showcase", "Coral showcase", "Vitrine corail", "Vetrina corallo", "коралл витрина", "Koralle Showcase", "Escaparate coral", "Coral showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_HEATER)
                        return new string[] { "난로 진열장", "ストーブショーケース", "壁炉展柜", "壁爐展櫃", "Heater showcase", "Heater showcase", "Vitrine chauffage", "Vetrina caminetto", "камин витрина", "Herd Showcase", "Escaparate estufa", "Aquecedor showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_COOKIE)
                        return new string[] { "쿠키 진열장", "クッキーショーケース", "饼干展示", "餅乾展示", "Cookie Showcase", "Cookie Showcase", "Showcase de cookies", "Vetrina dei biscotti", "Витрина Cookie", "Plätzchen-Schaukasten", "Escaparate de galletas", "Cookie Showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_TOY)
                        return new string[] { "장난감 진열장", "おもちゃショーケース", "玩具展示", "玩具展示", "Toy Showcase", "Toy Showcase", "Vitrine de jouets", "Vetrina dei giocattoli", "Игрушечная витрина", "Spielzeugschaukasten", "Escaparate de juguetes", "Toy Showcase" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_SKULL)
                        return new string[] { "해골 진열장", "頭蓋骨ショーケース", "头骨展柜", "頭骨展櫃", "Skull showcase", "Skull showcase", "Vitrine de crâne", "Vetrina cranio", "витрина черепа", "Schädel-Schaufenster", "Escaparate de calavera", "Crânio vitrine" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_STONEAGE)
                        return new string[] { "석기시대 진열장", "石器時代のショーケース", "石器时代展柜", "石器時代展櫃", "Stone Age showcase", "Stone Age showcase", "Vitrine de l'âge de pierre", "Vetrina dell'età della pietra", "Витрина каменного века", "Steinzeit Vitrine", "Escaparate de la Edad de Piedra", "Vitrine da Idade da Pedra" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_MAGIC)
                        return new string[] { "마법 진열장", "魔法のショーケース", "神奇的展示", "神奇的展示", "Magical Showcase", "Magical Showcase", "Vitrine magique", "Vetrina magica", "Волшебная витрина", "Magischer Schaukasten", "Escaparate mágico", "Vitrine Mágica" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_SPACE)
                        return new string[] { "우주 진열장", "スペースシェルフ", "空间架子", "空間架子", "Space Showcase", "Space Showcase", "Étagère spatiale", "Space Shelf", "Космический полк", "Weltraum Regal", "Estante espacial", "Prateleira Espacial" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_TOTEM)
                        return new string[] { "토템 진열장", "トーテムショーケース", "图腾橱窗", "圖騰展櫃", "Totem Showcase", "Totem Showcase", "Totem Vitrine", "totem da vetrina", "Тотем витрина", "Totem Vitrine", "Totem Escaparate", "Totem Mostruário" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_PARASOL)
                        return new string[] { "파라솔 진열장", "パラソルショーケース", "遮阳伞展示", "遮陽傘展示", "Parasol showcase", "Parasol showcase", "vitrine de parasol", "parasole", "зонтик Витрина", "Sonnenschirm Showcase", "Escaparate de sombrilla", "vitrine de guarda-sol" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_ARCADE)
                        return new string[] { "게임기 진열장", "ゲーム機のショーケース", "游戏展示", "展示遊戲機", "Arcade shelf", "Arcade shelf", "Vitrines de machines de jeux", "Vetrine di macchine da gioco", "Витрины игровых автоматов", "Vitrinen von Spielautomaten", "Vitrinas de máquinas de juego", "Máquina de jogo Prateleira" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_PENGUIN)
                        return new string[] { "펭귄 진열장", "ペンギンの棚", "企鹅搁板", "企鵝貨架", "Penguin shelf", "Penguin shelf", "Étagère pingouin", "mensola Penguin", "Пингвинская полка", "Pinguin Regal", "Estante pinguino", "Prateleira de pinguim" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_SHELF_GARDEN)
                        return new string[] { "정원 진열장", "ガーデンショーケース", "花园展柜", "花園展櫃", "Garden shelf", "Garden shelf", "Étagère de jardin", "Mensola da giardino", "Садовая полка", "Garten regal", "Estante de jardin", "Prateleira do jardim" }[language_index];

                    // Unmatched shelf IDs leave the switch here and end in the exception.
                    break;
                }
            // Decoration names: 19 branches. The first branch, FURNITURE_DECO_EMPTY, returns
            // placeholder text such as "없음" or "N/A" rather than an item name. That ID still
            // yields a string instead of reaching the throw. The remaining 18 branches return
            // ordinary item names, the last being FURNITURE_DECO_GARDEN.
            case GameData.FURNITURE_ID.DECO:
                {
                    // Worked example: with language_index 4 and furnitureID equal to
                    // FURNITURE_DECO_EMPTY, the result is "N/A". With index 7 it is "n.d.", and
                    // with index 8 it is "Не исп.". A caller that shows the returned text directly
                    // displays this placeholder for that ID.
                    if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_EMPTY)
                        return new string[] { "없음", "無し", "无", "無", "N/A", "N/A", "N/A", "n.d.", "Не исп.", "N/A", "N/C", "N/A" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_SOFA)
                        return new string[] { "소파", "ソファー", "沙发", "沙發", "Sofa", "Sofa", "canapé", "divano", "диван", "Sofa", "sofá", "sofá" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_STAND)
                        return new string[] { "모던 스탠드", "フロアランプ", "落地灯", "落地燈", "Modern Stand Lamp", "Modern Stand Lamp", "lampadaire", "lampada da pavimento", "наполная лампа", "Stehlampe", "lámpara de piso", "luminária de piso" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_BEAR)
                        return new string[] { "곰인형", "玩具クマ", "玩具熊", "玩具熊", "Toy Bear", "Toy Bear", "ourson en peluche", "orso giocattolo", "игрушечный медведь", "Spielzeugbär", "oso de juguete", "urso de brinquedo" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_REDLIGHT)
                        return new string[] { "중국 홍등", "中国の赤い光", "中国红灯", "中國紅燈", "Chinese red light", "Chinese red light", "Lumière rouge chinoise", "Luce rossa cinese", "Китайский красный свет", "Chinesisches rotes Licht", "Luz roja china", "Luz vermelha chinesa" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_PHONE)
                        return new string[] { "전화기", "電話", "电话", "電話", "Telephone", "Telephone", "Téléphone", "Telefono", "телефон", "Telefon", "Teléfono", "Telefone" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_CANDY)
                        return new string[] { "사탕바구니", "キャンディーバスケット", "糖果篮", "糖果籃", "Candy basket", "Candy basket", "Panier à bonbons", "Cesto di caramelle", "Конфеты", "Süßigkeiten Korb", "Cesta de dulces", "Cesta de doces" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_BASEBALL)
                        return new string[] { "야구세트", "野球セット", "棒球套", "棒球套", "Baseball set", "Baseball set", "Ensemble de baseball", "Set da baseball", "Бейсбольный комплект", "Baseball-Set", "Conjunto de béisbol", "Conjunto de beisebol" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_SCULPTURE)
                        return new string[] { "석상", "彫刻", "雕塑", "雕塑", "sculpture", "sculpture", "sculpture", "scultura", "скульптура", "Skulptur", "escultura", "escultura" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_TREASURE)
                        return new string[] { "보물상자", "宝箱", "百宝箱", "百寶箱", "Treasure chest", "Treasure chest", "Coffre au trésor", "Baule del tesoro", "Сундук с сокровищами", "Schatztruhe", "Cofre del tesoro", "Baú de tesouro" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_BIRDCAGE)
                        return new string[] { "새장", "鳥かご", "鸟笼", "鳥籠", "Birdcage", "Birdcage", "Birdcage", "gabbia per uccelli", "клетка для птиц", "Vogelkäfig", "Jaula", "Birdcage" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_PUMPKIN)
                        return new string[] { "호박등", "カボチャランプ", "南瓜灯", "南瓜燈", "Pumpkin lamp", "Pumpkin lamp", "Lampe citrouille", "Lampada di zucca", "тыквенная лампа", "Kürbis lampe", "Lámpara de calabaza", "Lâmpada de abóbora" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_DINOSAUR)
                        return new string[] { "꼬마 공룡", "リトル恐竜", "小恐龙", "小恐龍", "Little Dinosaur", "Little Dinosaur", "Petit dinosaure", "Piccolo dinosauro", "Маленький динозавр", "Kleiner Dinosaurier", "Pequeño dinosaurio", "Dinossauro pequeno" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_MAGICBALL)
                        return new string[] { "마법 수정구슬", "マジックボール", "魔术球", "魔術球", "Magic Ball", "Magic Ball", "Balle magique", "Magic Ball", "Волшебный шар", "Magischer Ball", "Bola mágica", "Bola mágica" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_ROBOT)
                        return new string[] { "탐사 로봇", "探査ロボット", "探索机器人", "探索機器人", "Exploration Robot", "Exploration Robot", "Robot d'exploration", "Esplorazione Robot", "Исследовательский робот", "Erkundungsroboter", "Exploración Robot", "Robô de Exploração" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_DOLPHIN)
                        return new string[] { "돌고래 튜브", "ドルフィンチューブ", "海豚气球", "海豚氣球", "Dolphin tube", "Dolphin tube", "Tube Dolphin", "Tubo delfino", "Дельфин трубка", "Dolphin Rohr", "Tubo de delfín", "Tubo do golfinho" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_CRANE)
                        return new string[] { "인형뽑기", "UFOキャッチャー", "娃娃拉丝机", "遊戲機", "Doll machine", "Doll machine", "Poupées machine", "Bambole macchina", "куклы машина", "Puppen Maschine", "Muñecas Máquina", "máquina de bichos de pelúcia" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_SNOWGLOBE)
                        return new string[] { "스노우볼 장식", "スノーグローブ", "雪花玻璃球", "雪花玻璃球", "Snow globe", "Snow globe", "Boule à neige", "Globo di neve", "Снежный шар", "Schneekugel", "Globo de nieve", "Globo de neve" }[language_index];
                    else if (furnitureID == Singleton<GameData>.Instance.FURNITURE_DECO_GARDEN)
                        return new string[] { "우물", "井戸", "井", "井", "Well", "Well", "puits", "pozzo", "Колодец", "der Brunnen", "Pozo", "Poço" }[language_index];
                    // Reached only when no decoration field matched. It exits the switch to the
                    // throw.
                    break;
                }
        }
        // Shared end point for every unmatched lookup: either a category other than the five
        // handled ones, or an ID equal to no field in its category's chain. An out-of-range
        // language_index inside a matched branch raises the same exception type. Catching
        // IndexOutOfRangeException around a call therefore covers both situations. The method
        // never returns null or an empty string; it either returns an array entry or throws.
        throw new IndexOutOfRangeException();
    }
}
