/*
 * Holds all display text for one language at a time in five static string tables, and replaces the
 * tables together whenever a language code is chosen. Init saves the code in PlayerPrefs and picks
 * one loader by exact match on the code. Any code it doesn't list, including null, gets the
 * English loader. That loader builds new arrays and writes strings at fixed indices: items 1–41,
 * level titles and hints 1–40, menu labels 0–28. Only after the tables are swapped does Init run
 * each non-null Action in Ex.LnActionList, and then it prunes the null entries from that list.
 * Until Init has run once, every table is null and indexing it throws.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
///用于汉化,语法：Language.LevelTitle[1]，1即为level里的int
public static class Language {
    //关卡标题
    public static string[] LevelTitle;

    //关卡提示
    public static string[] LevelHint;

    //物件标题
    public static string[] ItemName;

    //物件描述
    public static string[] ItemDesc;

    //其他，暂时用于主菜单内文字的汉化
    public static string[] Label;
    /// <summary>
    /// Init is the only way the tables change, because every loader below is private. The steps run
    /// in a fixed order: save the code, rebuild all five arrays, then run the registered callbacks.
    /// So a callback that reads Language.Label or any other table already sees the new text.
    /// Calling Init again with the same code builds equal arrays and runs every remaining callback
    /// again; nothing here skips the work when the language has not changed.
    /// </summary>
    public static void Init(string l)
    {
        // The code is saved before it is checked. An unsupported value such as "JP", or lowercase
        // "cn", is stored exactly as given even though the English loader runs for it, so reading
        // LANGUAGEKEY back later returns that raw value, not "EN". Unity keeps PlayerPrefs changes
        // in memory until PlayerPrefs.Save is called or the application quits normally.
        UnityEngine.PlayerPrefs.SetString ("LANGUAGEKEY", l);
        // Matching is exact and case-sensitive: "CN" runs cn(), but "cn", "Cn" or "CN " with a
        // trailing space all fall through to default. A null l also lands in default, because a C#
        // string switch with no null case sends null there.
        switch (l)
        {
            // Each case calls exactly one loader, and every loader assigns new arrays to all five
            // fields. So no string from the previous language survives in any table, not even at
            // an index the new loader leaves unset.
            case "CN": cn(); 	break ;
            // "EN" and the default case run the same loader, so English text appears both when it
            // is asked for and when the code is not recognised.
            case "EN": en(); 	break ;
            // ar() stores its Arabic strings in logical character order, as typed; nothing in this
            // class reverses or reshapes them for right-to-left display.
            case "AR": ar(); 	break ;
            case "DE": de(); 	break ;
            case "ES": es(); 	break ;
            case "FR": fr(); 	break ;
            // "HK" selects hk(). It matches cn() index for index but uses traditional characters,
            // and it also writes string.Empty at index 0 of the two item tables.
            case "HK": hk(); 	break ;
            case "RU": ru(); 	break ;
            case "HI": hi(); 	break ;
            case "PT": pt(); 	break ;
            // Because of this fallback, all five tables are filled once Init returns normally,
            // whatever string was passed in.
            default: en(); 		break ;
        }

        // Null entries are gathered during the first pass and removed afterwards. Removing one
        // inside the indexed loop would shift every later entry down a slot, and the entry that
        // moved into index i would be skipped when i advances.
        List<Action> aList = new List<Action>();
        // Count is read again on every iteration. Example: with entries [A, null, B], A runs at
        // index 0, the null at index 1 is recorded, and B runs at index 2, in that order.
        for (int i = 0; i < Ex.LnActionList.Count; i++)
        {
            // Invoking a null Action throws NullReferenceException. That would abort Init before
            // the remaining callbacks run and before the pruning pass, which is why null entries
            // are skipped here.
            if (Ex.LnActionList[i] != null)
            {
                // Callbacks run synchronously on the calling thread, in list order. If one throws,
                // Init stops here: the new tables are already in place, but later callbacks do not
                // run and no null entries are pruned.
                Ex.LnActionList[i](); 
            }
            else
            {
                // aList gets one entry per null slot, so a list holding three nulls gives three
                // entries here and therefore three removals below.
                aList.Add(Ex.LnActionList[i]);
            }
        }
        // Removal happens only after the first pass has finished, so index positions no longer
        // matter and nothing is skipped.
        for (int i = 0; i < aList.Count; i++)
        {
            // Every element of aList is null, so each call asks the list to drop one null, and the
            // number of calls equals the number of nulls found. Example, with List<T>.Remove
            // semantics of deleting the first match: [A, null, B, null] gives two nulls in aList;
            // the first call leaves [A, B, null] and the second leaves [A, B]. Non-null callbacks
            // stay registered and run again on every later Init.
            Ex.LnActionList.Remove(aList[i]);
        }
    }
    /// <summary>
    /// Loads Portuguese text into all five tables. Only Label[28] is translated; Label[0..27] carry
    /// the same English strings that en() writes at those indices. Items 1–41 and level titles and
    /// hints 1–40 are filled. Index 0 and every slot above those ranges stay null, so reading
    /// ItemName[0] or LevelHint[45] returns null rather than throwing. The level title and hint
    /// blocks after the items use the level number itself as the index.
    /// </summary>
    private static void pt()
    {
        // New arrays are created on every load instead of overwriting the old ones, so any entry
        // this loader doesn't write is null even if the previous language wrote it. Each table has
        // 50 slots. Example: LevelTitle[40] is the last title set, LevelTitle[45] reads null, and
        // LevelTitle[50] throws IndexOutOfRangeException.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // Label has 30 slots; indices 0–28 are written below and Label[29] stays null.
        Label = new string[30];
        // Menu labels 0–27 stay in English in this loader, so a screen that shows only these
        // labels looks the same under "PT" and "EN".
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        // Label[18] holds the word and a trailing space with no number, unlike the complete names
        // at 5–7. The space is part of the value, so appending 2 to it yields "TRACK 2".
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // Every loader writes this purchase prompt at index 28, each in its own language. Reading
        // Label[28] therefore gives the prompt for whichever language is loaded.
        Label [28] = "Remoção de anúncios e desbloquear todos os níveis?";
        ///各物体名称
        ItemName[1] = "Wire";
        // Indices 1, 2 and 3 get the same name and description, so those three item numbers show
        // identical wire text. The names at 1–3 are left in English in this loader.
        ItemDesc[1] = "transmissão fio de eletricidade.";

        ItemName[2] = "Wire";
        ItemDesc[2] = "transmissão fio de eletricidade.";

        ItemName[3] = "Wire";
        ItemDesc[3] = "transmissão fio de eletricidade.";


     
        ItemName[4] = "painéis solares";
        ItemDesc[4] = "pode \u200B\u200Bcolocar luz em eletricidade.";

        ItemName[5] = "muro";
        ItemDesc[5] = "bloqueia o outro de energia (tais como luz, vento, vapor, etc.) para além da propagação de energia eléctrica, mas pode ser de correr elevador e quebrar.";

        ItemName[6] = "gerador";
        ItemDesc[6] = "pode \u200B\u200Bcolocar a energia eólica, a energia da água em eletricidade.";

        ItemName[7] = "vapor";
        ItemDesc[7] = "eletricidade de geração de vapor.";

        ItemName[8] = "corrente";
        ItemDesc[8] = "quantidades ilimitadas de energia elétrica.";
     
        // The name at 9 is stored exactly as written, lowercase English. Nothing in this class
        // capitalises or translates it.
        ItemName[9] = "end";
        ItemDesc[9] = "nível-alvo, a transmissão de energia vir a passar.";

        ItemName[10] = "lâmpada";
        ItemDesc[10] = "a energia elétrica em energia luminosa de propagação ao longo de quatro direções.";





        ItemName[11] = "fã";
        ItemDesc[11] = "pode \u200B\u200Bser fabricado vento, espalhar a esquerda ou direita, você pode soprar o vapor de água canal parcial";

        ItemName[12] = "chaleira";
        ItemDesc[12] = "palavras power-derramará, você também pode colocá-lo para a fabricação de aquecedor a vapor debaixo dela.";

        ItemName[13] = "Aquecimento";
        ItemDesc[13] = "A utilização de energia pode produzir chama, e que pode ser usado para gerar vapor chaleira";
      
        ItemName[14] = "gerador de hamster";
        ItemDesc[14] = "Pequenos hamsters comida e música favorita";





        ItemName[15] = "sinos";
        ItemDesc[15] = "o uso de energia eólica pode tocar música, sem eletricidade.";

        ItemName[16] = "espelho";
        ItemDesc[16] = "Aqui é o ângulo de incidência tiro para virar um laser";

        ItemName[17] = "receptor de laser";
        ItemDesc[17] = "podem receber a potência do laser depois.";

        ItemName[18] = "Primavera";
        ItemDesc[18] = "Quando os itens são descartados sem mola poder, vai saltar para trás depois de ser revertida.";

        ItemName[19] = "robô água-viva";
        ItemDesc[19] = "Mover para a esquerda, depois que a energia e transformá-lo no sentido horário 90 ° obstáculos encontrados movidos e paredes";
     
        ItemName[20] = "Fan de carga";
        ItemDesc[20] = "Primeiro você tem que dar uma carga completa, então eu não posso usá-lo quando a eletricidade";
     
        ItemName[21] = "alimento";
        ItemDesc[21] = "Sem o poder de apelar diretamente para o hamster";




        ItemName[22] = "Music Player";
        ItemDesc[22] = "para dar-lhe o poder de tocar música, o poder da música não pode ser interrompido.";

        // Index 23 repeats both the name and the description of index 16, so the two item numbers
        // display the same mirror text.
        ItemName[23] = "espelho";
        ItemDesc[23] = "Aqui é o ângulo de incidência tiro para virar um laser";

        ItemName[24] = "um emissor de laser";
        ItemDesc[24] = "uso de poder para emitir luz laser.";

        ItemName[25] = "direção";
        ItemDesc[25] = "sentido esquerda-direita que pode levá-lo acima e abaixo do dispositivo de cabeça para baixo";





        ItemName[26] = "standby";
        ItemDesc[26] = "Quando a alimentação é desligada quando você pode fornecer eletricidade";

        ItemName[27] = "lanterna recarregável";
        ItemDesc[27] = "Primeiro você tem que dar uma carga completa, então você pode usá-lo quando há eletricidade, mas só pode iluminar uma direção.";

        ItemName[28] = "transmissor de rádio";
        ItemDesc[28] = "Pesquisando em torno do receptor para transmitir rádio após a pesquisa tem alcance limitado, lançar indeterminado.";

        ItemName[29] = "portal (entrada)";
        ItemDesc[29] = "A necessidade de energia, o dispositivo pode ser transferido para a saída de uma grelha nada quando podem ser transmitidas";

      
        ItemName[30] = "broca";
        ItemDesc[30] = "broca pode perfurar a próxima coisa, você precisa de eletricidade.";






        ItemName[31] = "bola mágica";
        ItemDesc[31] = "dar-lhe energia, você pode usar seus objetos clique / aleta móveis, ignorando o poder principal é ligado ou desligado.";

        ItemName[32] = "empilhadeira";
        ItemDesc[32] = "Depois de ligar para a esquerda ou direita movimento, reuniu-se, além de conectar tudo vai ser puxado para trás até que a retaguarda toque as coisas";

        ItemName[33] = "bulldozer";
        ItemDesc[33] = "pode \u200B\u200Bficar na frente deles aberto.";
     
        ItemName[34] = "Camiões";
        ItemDesc[34] = "Dê-lhe a eletricidade, ele vai levar a uma grelha para mover qualquer coisa para a frente.";





        ItemName[35] = "receptor de rádio";
        ItemDesc[35] = "Depois de receber o poder de rádio";

        ItemName[36] = "Portal (exportação)";
        ItemDesc[36] = "potência necessária pode ser transferida para o dispositivo aqui";

        ItemName[37] = "bola quicando";
        ItemDesc[37] = "quebrar a parte inferior de uma linha vertical de coisas, só pode ser usado uma vez.";

        ItemName[38] = "canhão";
        ItemDesc[38] = "energizada ou usá-lo para acender o aquecedor canhão, use apenas uma vez.";

        ItemName[39] = "robot deformação";
        ItemDesc[39] = "Depois que a energia pode ser deformado em um dispositivos próximos";

        ItemName[40] = "Gruas";
        ItemDesc[40] = "após o movimento de desligamento, bateu coisas desligou.";
  
        ItemName[41] = "robô de controle som";
        // Item 41 is the highest index any loader writes, so ItemName and ItemDesc slots 42–49
        // stay null under every language.
        ItemDesc[41] = "Quando ativado, empurrando para baixo as coisas.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "caixa elétrica conhecimento";

        ///第二关
        LevelTitle[2] = "painéis solares verdes";

        ///第三关
        LevelTitle[3] = "parceiro simples três pares";

        ///第四关
        LevelTitle[4] = "bloqueio";

        ///第五关
        LevelTitle[5] = "transformando aparelho";

        ///第六关
        LevelTitle[6] = "correndo waterfall";

        ///第七关
        LevelTitle[7] = "laser e espelhos";

        ///第八关
        LevelTitle[8] = "transmissor sem fio";

        ///第九关
        LevelTitle[9] = "Magic Radio";

        ///第十关
        LevelTitle[10] = "robot deformação";

        ///第十一关
        LevelTitle[11] = "agente duplo";

        ///第十二关
        LevelTitle[12] = "corrida killer";

        ///第十三关
        LevelTitle[13] = "unidade de gestão urbana";

        ///第十四关
        LevelTitle[14] = "bola quicando";

        ///第十五关
        LevelTitle[15] = "double liquidação";

        ///第十六关
        LevelTitle[16] = "longa jornada";

        ///第十七关
        LevelTitle[17] = "transportador simples";

        ///第十八关
        LevelTitle[18] = "amantes da música do rato";

        ///第十九关
        LevelTitle[19] = "Espelho Labirinto";

        ///第二十关
        LevelTitle[20] = "Happy Birthday!";

        ///第二十一关
        LevelTitle[21] = "transportador dinâmico";

        ///第二十二关
        LevelTitle[22] = "bomba de transporte";

        ///第二十三关
        LevelTitle[23] = "Crane contra-ataque";

        ///第二十四关
        LevelTitle[24] = "carregador";

        ///第二十五关
        LevelTitle[25] = "carga";

        ///第二十六关
        LevelTitle[26] = "Goldberg máquina Rube";

        ///第二十七关
        LevelTitle[27] = "abler";

        ///第二十八关
        LevelTitle[28] = "tanques montados";

        ///第二十九关
        LevelTitle[29] = "standby";

        ///第30关
        LevelTitle[30] = "religação";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "quebra-cabeça Laser";

        ///第33关
        LevelTitle[33] = "subaquática !!!";

        ///第34关
        LevelTitle[34] = "Save the Animals";

        ///第35关
        LevelTitle[35] = "bola mágica";

        ///第36关
        LevelTitle[36] = "aquecedores de brincadeira";

        ///第37关
        LevelTitle[37] = "Portal paradoxo";

        ///第38关
        LevelTitle[38] = "bola mágica mágica";

        ///第39关
        LevelTitle[39] = "arte Vapor";

        ///第40关
        LevelTitle[40] = "última chance";

        ///第一关
        LevelHint[1] = "O fio do ventilador está ligada à fonte de energia, e o gerador está ligado à linha de destino para assegurar que eles estão na mesma linha.";

        ///第二关
        LevelHint[2] = "Primeira, uma lâmpada, painéis solares pode gerar electricidade e, em seguida, transferido para o alvo.";

        ///第三关
        LevelHint[3] = "1) chaleira e um gerador \n2) lâmpadas e solar \n3) ventiladores e geradores ..";

        ///第四关
        LevelHint[4] = "usando escavadeiras para mover o painel solar.";

        ///第五关
        LevelHint[5] = "Como aquecedor aquecimento chaleira \ndo dispositivo \napontando (não arraste) e, em seguida, clique no local onde você quer colocar ?.";

        ///第六关
        LevelHint[6] = "Você pode usar uma parede para parar o bulldozer.";

        ///第七关
        LevelHint[7] = "laser deve ser alinhados lado esquerdo ou direito do receptor.";

        ///第八关
        LevelHint[8] = "O dispositivo sem fio tem o intervalo aceitável, não colocar fora de alcance.";

        ///第九关
        LevelHint[9] = "O receptor sem fio em (G, 6) para o bulldozer (G, 5).";

        ///第十关
        LevelHint[10] = "robô que muda de forma pode colocar-se em bola de elástico";

        ///第十一关
        LevelHint[11] = "caminhão, ou caminhão ...";

        ///第十二关
        LevelHint[12] = "Em vapor (D, 1) para o camião (E, 3)";

        ///第十三关
        LevelHint[13] = "broca e combinação caminhão, realmente artefato ah.";

        ///第十四关
        LevelHint[14] = "bulldozer em (D, 9).";

        ///第十五关
        LevelHint[15] = "bulldozer precisa derrubar duas paredes, uso de direcção.";

        ///第十六关
        LevelHint[16] = "caminhões carregados coisas vão.";

        ///第十七关
        LevelHint[17] = "lâmpada deve ser transferido para um novo local pode utilizar o portal para ver um dispositivo apontador ..";

        ///第十八关
        LevelHint[18] = "Hamsters como a música.";

        ///第十九关
        LevelHint[19] = "Para perfurar o D5 celular, e depois para o lado direito";

        ///第二十关
        LevelHint[20] = "bola de elástico não pode obter poder, olhar para alguns outros equipamentos de transmissão de energia como vir.";

        ///第二十一关
        LevelHint[21] = "bulldozers e as paredes devem ser movidos enquanto o hamster.";

        ///第二十二关
        LevelHint[22] = "bombas a serem entregues.";

        ///第二十三关
        LevelHint[23] = "Tente fazer uma bomba ciclo.";

        ///第二十四关
        LevelHint[24] = "Crane favorito levantou um receptor sem fio.";

        ///第二十五关
        LevelHint[25] = "Usando uma carga fãs para mudar a direção do vapor.";

        ///第二十六关
        LevelHint[26] = "A primeira tarefa é mover o pequeno hamster \n* Certifique-se o alimento é colocado na frente de um pequeno hamster ..";

        ///第二十七关
        LevelHint[27] = "Primavera sem eletricidade pode saltar caminhão.";

        ///第二十八关
        LevelHint[28] = "Não coloque nada (F, 12).";

        ///第二十九关
        LevelHint[29] = "bateria pode fornecer energia para a broca.";

        ///第三十关
        LevelHint[30] = "Você deve ligar para o vapor três vezes.";

        ///第31关
        LevelHint[31] = "robots para ativar voz carrilhões-lo.";

        ///第32关
        LevelHint[32] = "Espelho para cima tem de ser colocado (l, 9)";

        ///第33关
        LevelHint[33] = "quatro água-viva robô confronto quatro painéis solares";

        ///第34关
        LevelHint[34] = "canhão positivo, dois guindastes devem ser listados na mesma.";

        ///第35关
        LevelHint[35] = "energia principal representa uma grande pera, nem sempre tocá-lo.";

        ///第36关
        LevelHint[36] = "Você se lembra da alternativa arma grande para isso?";

        ///第37关
        LevelHint[37] = "Os painéis solares e tratores para o canto superior esquerdo há transmissores de fios deve ser utilizado três vezes.";

        ///第38关
        LevelHint[38] = "primeiro portal tentativa em seguida, virar bulldozer ..";

        ///第39关
        LevelHint[39] = "Foi uma longa jornada.";

        ///第40关
        LevelHint[40] = "como uma variável de controle de tom robótica deformação robô e leitor de música.";


    }
    /// <summary>
    /// Loads Hindi text with the same layout as pt(): English menu labels at 0–27, a translated
    /// prompt at 28, items 1–41, level titles and hints 1–40, and null at index 0 of each table.
    /// The level hints keep their embedded \n line breaks. Hint 5 has two in a row, which leaves an
    /// empty line in the displayed text.
    /// </summary>
    private static void hi()
    {
        // The static field points at a new array from here on. Code that copied the old array
        // reference before this Init keeps reading the previous language, while code that reads
        // Language.ItemName each time sees the new one.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // Label keeps the 30-slot size used by every loader, so Label[29] is null here too.
        Label = new string[30];
        // The Latin-script labels at 0–27 sit beside Devanagari item and level text, so a screen
        // that combines a label with a hint shows both scripts.
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // The prompt at 28 is the only Devanagari label in this table.
        Label [28] = "विज्ञापनों को हटाने के लिए और सभी स्तरों अनलॉक?";
        ///各物体名称
        ItemName[1] = "तार";
        // Wire text is repeated at 1, 2 and 3, as in every loader, so those three item numbers
        // can't be told apart by their text.
        ItemDesc[1] = "बिजली का तार संचरण।";

        ItemName[2] = "तार";
        ItemDesc[2] = "बिजली का तार संचरण।";

        ItemName[3] = "तार";
        ItemDesc[3] = "बिजली का तार संचरण।";


     
        ItemName[4] = "सौर पैनलों";
        ItemDesc[4] = "बिजली में प्रकाश डाल सकते हैं।";

        ItemName[5] = "दीवार";
        ItemDesc[5] = "ब्लॉकों अन्य ऊर्जा विद्युत ऊर्जा के प्रसार के अलावा (जैसे प्रकाश, हवा, भाप, आदि के रूप में), लेकिन लिफ्ट फिसलने और चकनाचूर हो सकता है।";

        ItemName[6] = "जनरेटर";
        ItemDesc[6] = "बिजली में पवन ऊर्जा, जल ऊर्जा डाल सकता है।";

        ItemName[7] = "भाप";
        ItemDesc[7] = "भाप पैदा बिजली।";

        ItemName[8] = "मुख्य पावर";
        ItemDesc[8] = "बिजली की असीमित मात्रा में।";
     
        ItemName[9] = "अंत";
        ItemDesc[9] = "लक्ष्य स्तर, विद्युत पारेषण पारित करने के लिए आते हैं।";

        ItemName[10] = "प्रकाश बल्ब";
        ItemDesc[10] = "चार दिशाओं के साथ प्रकाश ऊर्जा प्रचार में विद्युत ऊर्जा।";





        ItemName[11] = "प्रशंसक";
        ItemDesc[11] = ",पवन निर्मित किया जा सकता छोड़ दिया है या सही, आप पानी वाष्प आंशिक चैनल उड़ा सकते हैं फैल";

        ItemName[12] = "केतली";
        ItemDesc[12] = "शक्ति-शब्द नीचे डालना होगा, तुम भी डाल सकते हैं इसे नीचे भाप हीटर निर्माण करने के लिए।";

        ItemName[13] = "ताप";
        ItemDesc[13] = "शक्ति का उपयोग लौ उत्पादन कर सकते हैं, और यह भाप केतली उत्पन्न करने के लिए इस्तेमाल किया जा सकता है";
      
        ItemName[14] = "हैम्स्टर जनरेटर";
        ItemDesc[14] = "छोटे हैम्स्टर पसंदीदा भोजन और संगीत";





        ItemName[15] = "झंकार";
        ItemDesc[15] = "हवा के उपयोग संगीत, बिजली नहीं खेल सकते हैं।";

        ItemName[16] = "मिरर";
        ItemDesc[16] = "यहाँ घटना कोण एक लेजर चालू करने के लिए गोली मार दी है";

        ItemName[17] = "लेजर रिसीवर";
        ItemDesc[17] = "के बाद लेजर शक्ति प्राप्त कर सकते हैं।";

        ItemName[18] = "वसंत";
        ItemDesc[18] = "जब आइटम बिजली वसंत बिना गिरा रहे हैं, वापस वसंत जाएगा उलट जाने के बाद।";

        ItemName[19] = "जेलीफ़िश रोबोट";
        ItemDesc[19] = "बिजली के बाद छोड़ दिया करने के लिए कदम है और यह 90 डिग्री ले जाया सामना करना पड़ा बाधाओं और दीवारों दक्षिणावर्त बारी";
     
        ItemName[20] = "फैन चार्ज";
        ItemDesc[20] = "सबसे पहले आप यह एक पूरा चार्ज देने के लिए है, तो मैं इसे इस्तेमाल नहीं कर सकते जब बिजली";
     
        ItemName[21] = "खाना";
        ItemDesc[21] = "शक्ति हम्सटर के लिए सीधे अपील करने के लिए बिना";




        ItemName[22] = "संगीत प्लेयर";
        ItemDesc[22] = "यह शक्ति संगीत खेलने के लिए देने के लिए, संगीत की शक्ति को रोका नहीं जा सकता।";

        ItemName[23] = "मिरर";
        // Slot 23 copies slot 16 exactly, both name and description.
        ItemDesc[23] = "यहाँ घटना कोण एक लेजर चालू करने के लिए गोली मार दी है";

        ItemName[24] = "एक लेजर emitter";
        ItemDesc[24] = "लेजर प्रकाश का उत्सर्जन करने के लिए बिजली का उपयोग करें।";

        ItemName[25] = "स्टीयरिंग";
        ItemDesc[25] = "बाएँ सही दिशा यह उल्टा ऊपर और नीचे डिवाइस इसे ले जा सकते हैं";





        ItemName[26] = "अतिरिक्त बिजली";
        ItemDesc[26] = "जब मुख्य बिजली बंद कर दिया जाता है जब आप बिजली प्रदान कर सकते हैं";

        ItemName[27] = "टॉर्च";
        ItemDesc[27] = "सबसे पहले आप तो आप जब बिजली नहीं इसका इस्तेमाल कर सकते यह एक पूरा चार्ज दे दिया है, लेकिन केवल एक दिशा रोशन कर सकते हैं।";

        ItemName[28] = "रेडियो ट्रांसमीटर";
        ItemDesc[28] = "रेडियो संचारित करने के लिए रिसीवर के आसपास खोज करने के बाद खोज रेंज सीमित है, अनिश्चितकालीन लांच।";

        ItemName[29] = "पोर्टल (प्रवेश द्वार)";
        ItemDesc[29] = "सत्ता के लिए की जरूरत है, जब यह डिवाइस प्रेषित किया जा सकता है कि एक ग्रिड कुछ भी नहीं है पर बाहर निकलने के लिए हस्तांतरित किया जा सकता है";

      
        ItemName[30] = "ड्रिल";
        ItemDesc[30] = "ड्रिल अगली बात बाहर ड्रिल कर सकते हैं, आप बिजली की जरूरत है।";






        ItemName[31] = "जादू गेंद";
        ItemDesc[31] = "यह शक्ति दे, तो आप अपने मोबाइल क्लिक करें / फ्लिप वस्तुओं का उपयोग कर सकते हैं अनदेखी मुख्य बिजली बंद चालू है या नहीं।";

        ItemName[32] = "फोर्कलिफ्ट";
        ItemDesc[32] = "सत्ता छोड़ दिया है या सही आंदोलन, इसके अलावा सब कुछ तार करने में मुलाकात पीछे स्पर्श चीजों को जब तक वापस खींच लिया जाएगा के बाद";

        ItemName[33] = "बुलडोजर";
        ItemDesc[33] = "उनके सामने खुला खड़े हो सकते हैं।";
     
        ItemName[34] = "ट्रक";
        ItemDesc[34] = "यह बिजली दे दो, यह कुछ भी आगे बढ़ने के लिए एक ग्रिड पर ले जाएगा।";





        ItemName[35] = "रेडियो रिसीवर";
        ItemDesc[35] = "रेडियो शक्ति प्राप्त करने के बाद";

        ItemName[36] = "पोर्टल (निर्यात)";
        ItemDesc[36] = "आवश्यक बिजली उपकरण यहां स्थानांतरित किया जा सकता";

        ItemName[37] = "गेंद उछल";
        ItemDesc[37] = "चीजों की एक खड़ी रेखा के नीचे चकनाचूर, केवल एक बार इस्तेमाल किया जा सकता है।";

        ItemName[38] = "तोप";
        ItemDesc[38] = "सक्रिय या इसका इस्तेमाल तोप हीटर, केवल एक बार उपयोग प्रज्वलित करने के लिए।";

        ItemName[39] = "विरूपण रोबोट";
        ItemDesc[39] = "के बाद सत्ता एक पास के उपकरणों में विकृत हो सकता है";

        ItemName[40] = "क्रेन";
        ItemDesc[40] = "सत्ता से नीचे आंदोलन के बाद मारा चीजों फोन काट दिया।";
  
        ItemName[41] = "नियंत्रण रोबोट ध्वनि";
        // This is the last item description written. Slots 42–49 stay null, and the level title
        // and hint blocks that follow start at index 1.
        ItemDesc[41] = "जब सक्रिय, नीचे बातें जोर दे।";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "परिचित बिजली बॉक्स";

        ///第二关
        LevelTitle[2] = "हरी सौर पैनलों";

        ///第三关
        LevelTitle[3] = "सरल तीन जोड़े पार्टनर";

        ///第四关
        LevelTitle[4] = "नाकाबंदी";

        ///第五关
        LevelTitle[5] = "तंत्र मोड़";

        ///第六关
        LevelTitle[6] = "झरना चल रहा है";

        ///第七关
        LevelTitle[7] = "लेजर और दर्पण";

        ///第八关
        LevelTitle[8] = "वायरलेस ट्रांसमीटर";

        ///第九关
        LevelTitle[9] = "जादू रेडियो";

        ///第十关
        LevelTitle[10] = "विरूपण रोबोट";

        ///第十一关
        LevelTitle[11] = "डबल एजेंट";

        ///第十二关
        LevelTitle[12] = "हत्यारा रश";

        ///第十三关
        LevelTitle[13] = "शहरी प्रबंधन इकाई";

        ///第十四关
        LevelTitle[14] = "गेंद उछल";

        ///第十五关
        LevelTitle[15] = "डबल परिसमापन";

        ///第十六关
        LevelTitle[16] = "लंबी यात्रा";

        ///第十七关
        LevelTitle[17] = "सरल कन्वेयर";

        ///第十八关
        LevelTitle[18] = "माउस संगीत प्रेमियों";

        ///第十九关
        LevelTitle[19] = "मिरर भूलभुलैया";

        ///第二十关
        LevelTitle[20] = "जन्मदिन मुबारक हो!";

        ///第二十一关
        LevelTitle[21] = "गतिशील कन्वेयर";

        ///第二十二关
        LevelTitle[22] = "कन्वेयर बम";

        ///第二十三关
        LevelTitle[23] = "क्रेन जवाबी हमला";

        ///第二十四关
        LevelTitle[24] = "चार्जर";

        ///第二十五关
        LevelTitle[25] = "आरोप";

        ///第二十六关
        LevelTitle[26] = "Rube गोल्डवर्ग मशीन";

        ///第二十七关
        LevelTitle[27] = "Abler";

        ///第二十八关
        LevelTitle[28] = "इकट्ठे टैंक";

        ///第二十九关
        LevelTitle[29] = "अतिरिक्त बिजली";

        ///第30关
        LevelTitle[30] = "rewiring";

        ///第31关
        LevelTitle[31] = "ट्विंकल ट्विंकल लिटिल स्टार";

        ///第32关
        LevelTitle[32] = "लेजर पहेली";

        ///第33关
        LevelTitle[33] = "पानी के नीचे !!!";

        ///第34关
        LevelTitle[34] = "जानवरों को बचाने के";

        ///第35关
        LevelTitle[35] = "जादू गेंद";

        ///第36关
        LevelTitle[36] = "हीटर हँसी में";

        ///第37关
        LevelTitle[37] = "पोर्टल विरोधाभास";

        ///第38关
        LevelTitle[38] = "जादू जादू गेंद";

        ///第39关
        LevelTitle[39] = "स्टीम कला";

        ///第40关
        LevelTitle[40] = "अंतिम शॉट";

        ///第一关
        LevelHint[1] = "प्रशंसक तार शक्ति के स्रोत से जुड़ा है, और जनरेटर लक्ष्य लाइन से जुड़ा है सुनिश्चित करने के लिए कि वे एक ही लाइन में हैं।";

        ///第二关
        LevelHint[2] = "सबसे पहले, एक दीपक, सौर पैनलों से बिजली उत्पन्न कर सकते हैं और फिर लक्ष्य के लिए स्थानांतरित कर दिया।";

        ///第三关
        LevelHint[3] = "1) केतली और एक जनरेटर \n2) लाइट बल्ब और सौर \n3) प्रशंसकों और जनरेटर ..";

        ///第四关
        LevelHint[4] = "सौर पैनल स्थानांतरित करने के लिए बुलडोजर के प्रयोग से।";

        ///第五关
        LevelHint[5] = "कैसे हीटर हीटिंग केतली \n\nओर इशारा करते हुए डिवाइस (खींचें नहीं) और फिर क्लिक करें जहाँ आप डाल करना चाहते हैं ?.";

        ///第六关
        LevelHint[6] = "आप बुलडोजर रोकने के लिए एक दीवार का उपयोग कर सकते हैं।";

        ///第七关
        LevelHint[7] = "लेजर रिसीवर के बाईं या दाईं ओर गठबंधन किया जाना चाहिए।";

        ///第八关
        LevelHint[8] = "वायरलेस डिवाइस स्वीकार्य सीमा है, बाहर रेंज के मत डालो।";

        ///第九关
        LevelHint[9] = "(जी, 6) बुलडोजर में (जी, 5) में वायरलेस रिसीवर।";

        ///第十关
        LevelHint[10] = "आकार बदलने वाले रोबोट खुद को लोचदार गेंद में डाल सकते हैं";

        ///第十一关
        LevelHint[11] = "ट्रक, ट्रक या ...";

        ///第十二关
        LevelHint[12] = "भाप में (डी, 1) ट्रक पर (ई, 3)";

        ///第十三关
        LevelHint[13] = "ड्रिल और ट्रक संयोजन, वास्तव में आह विरूपण साक्ष्य।";

        ///第十四关
        LevelHint[14] = "(डी, 9) में बुलडोजर।";

        ///第十五关
        LevelHint[15] = "बुलडोजर, दो दीवारों के नीचे फाड़ करने की जरूरत स्टीयरिंग का उपयोग करें।";

        ///第十六关
        LevelHint[16] = "ट्रकों भरी हुई बातों के लिए जाना जाएगा।";

        ///第十七关
        LevelHint[17] = "बल्ब एक नई जगह पर स्थानांतरित किया जाना चाहिए एक संकेत डिवाइस देखने के लिए पोर्टल का उपयोग कर सकते हैं ..";

        ///第十八关
        LevelHint[18] = "संगीत की तरह हैम्स्टर।";

        ///第十九关
        LevelHint[19] = "सही पक्ष की ओर सेल D5 में ड्रिल, और उसके बाद के लिए";

        ///第二十关
        LevelHint[20] = "लोचदार गेंद बिजली नहीं मिल सकता है, कुछ अन्य विद्युत पारेषण उपकरण कैसे आने के लिए देखो।";

        ///第二十一关
        LevelHint[21] = "बुलडोजर और दीवारों जबकि हम्सटर स्थानांतरित किया जाना चाहिए।";

        ///第二十二关
        LevelHint[22] = "बम वितरित किया जाना है।";

        ///第二十三关
        LevelHint[23] = "एक चक्र बम की कोशिश कर रही।";

        ///第二十四关
        LevelHint[24] = "क्रेन पसंदीदा एक वायरलेस रिसीवर उठाया।";

        ///第二十五关
        LevelHint[25] = "एक चार्ज प्रशंसकों का उपयोग कर भाप की दिशा बदलने के लिए।";

        ///第二十六关
        LevelHint[26] = "पहला काम थोड़ा हम्सटर \n* यकीन है कि भोजन एक छोटे हम्सटर के सामने रखा जाता है सुनिश्चित करने के लिए कदम है ..";

        ///第二十七关
        LevelHint[27] = "बिजली के बिना वसंत ट्रक उछाल कर सकते हैं।";

        ///第二十八关
        LevelHint[28] = "कुछ भी (एफ, 12) मत डालो।";

        ///第二十九关
        LevelHint[29] = "बैटरी ड्रिल बिट करने की शक्ति प्रदान कर सकते हैं।";

        ///第三十关
        LevelHint[30] = "आप तीन बार भाप के लिए बारी चाहिए।";

        ///第31关
        LevelHint[31] = "आवाज सक्रिय करने के लिए रोबोट यह हामी भरते हैं।";

        ///第32关
        LevelHint[32] = "ऊपर की ओर दर्पण रखा जाना चाहिए (एल, 9)";

        ///第33关
        LevelHint[33] = "चार जेलीफ़िश रोबोट तसलीम चार सौर पैनलों";

        ///第34关
        LevelHint[34] = "सकारात्मक तोप, दो क्रेन ही में सूचीबद्ध किया जाना चाहिए।";

        ///第35关
        LevelHint[35] = "मुख्य शक्ति एक महान नाशपाती का प्रतिनिधित्व करता है, हमेशा यह स्पर्श नहीं करते।";

        ///第36关
        LevelHint[36] = "आप इसे करने के लिए बड़ी बंदूक विकल्प याद है?";

        ///第37关
        LevelHint[37] = "सौर पैनलों और बुलडोजर शीर्ष में छोड़ दिया वहाँ तार ट्रांसमीटरों तीन बार इस्तेमाल किया जाना चाहिए।";

        ///第38关
        LevelHint[38] = "पहली कोशिश पोर्टल तो बुलडोजर फ्लिप ..";

        ///第39关
        LevelHint[39] = "यह एक लंबी यात्रा थी।";

        ///第40关
        LevelHint[40] = "एक चर टोन नियंत्रण विरूपण रोबोट रोबोटिक्स और संगीत खिलाड़ी के रूप में";


    }
    /// <summary>
    /// Loads Russian text with the layout shared by pt() and hi(): labels 0–27 in English, 28
    /// translated, items 1–41, level titles and hints 1–40. A few entries keep English wording,
    /// such as the item name at 8 and the title of level 9.
    /// </summary>
    private static void ru()
    {
        // The five fields are assigned one at a time and filled afterwards, so while this method
        // runs they hold partly filled arrays. Init invokes its callbacks only after the loader
        // returns, so those callbacks always see complete tables.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // No loader ever writes Label[29], so it reads null whichever language is active.
        Label = new string[30];
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // This is the translated prompt; the labels 0–27 above it are the same Latin strings as in
        // en().
        Label [28] = "Удаление объявлений и разблокировать все уровни?";
        ///各物体名称
        ItemName[1] = "Провод";
        // Slots 1–3 carry the same wire text, so a player sees one identical description for all
        // three.
        ItemDesc[1] = "передача провод электричества.";

        ItemName[2] = "Провод";
        ItemDesc[2] = "передача провод электричества.";

        ItemName[3] = "Провод";
        ItemDesc[3] = "передача провод электричества.";


     
        ItemName[4] = "солнечные батареи";
        ItemDesc[4] = "может положить свет в электричество.";

        ItemName[5] = "стена";
        ItemDesc[5] = "блокирует другой энергии (например, свет, ветер, пар и т.д.) в дополнение к распространению электрической энергии, но может быть раздвижными подъемную и разбиться.";

        ItemName[6] = "генератор";
        ItemDesc[6] = "может поставить энергию ветра, энергию воды в электрическую энергию.";

        ItemName[7] = "пар";
        ItemDesc[7] = "генерации пара электричества.";

        // The item name at 8 is left in English in this loader, while the description beside it is
        // in Russian.
        ItemName[8] = "Main Power";
        ItemDesc[8] = "неограниченное количество электроэнергии.";
     
        ItemName[9] = "конец";
        ItemDesc[9] = "целевой уровень, передача мощности сбываться.";

        ItemName[10] = "лампочка";
        ItemDesc[10] = "Электрическая энергия в световой энергии, распространяющейся по четырем направлениям.";





        ItemName[11] = "вентилятор";
        ItemDesc[11] = "может быть изготовлен ветер, распространился влево или вправо, вы можете взорвать частичный канал водяного пара";

        ItemName[12] = "чайник";
        ItemDesc[12] = "силовые слова польется, вы также можете поместить его в производство парового нагревателя под ним.";

        ItemName[13] = "Отопление";
        ItemDesc[13] = "Использование энергии может производить пламя, и он может быть использован для выработки пара котел";
      
        ItemName[14] = "хомяк генератор";
        ItemDesc[14] = "Хомячки любимая еда и музыка";





        ItemName[15] = "куранты";
        ItemDesc[15] = "использование ветра может воспроизводить музыку, нет электричества.";

        ItemName[16] = "зеркало";
        ItemDesc[16] = "Здесь угол падения выстрелил превратить лазер";

        ItemName[17] = "Лазерный приемник";
        ItemDesc[17] = "может получить после того, как мощность лазера.";

        ItemName[18] = "весна";
        ItemDesc[18] = "Когда детали отбрасываются без пружины питания, будет пружинить после того, как вспять.";

        ItemName[19] = "медузы робот";
        ItemDesc[19] = "Сдвигаться влево после того, как власти и поверните его по часовой стрелке на 90 °, с которыми сталкиваются переместились препятствия и стены";
     
        ItemName[20] = "Зарядка вентилятор";
        ItemDesc[20] = "Во-первых, вы должны дать ему полный заряд, то я не могу использовать его, когда электричество";
     
        ItemName[21] = "пища";
        ItemDesc[21] = "Без власти, чтобы обратиться непосредственно к хомяка";




        ItemName[22] = "Музыкальный плеер";
        ItemDesc[22] = ", чтобы придать ему силу, чтобы играть музыку, сила музыки не может быть остановлен.";

        ItemName[23] = "зеркало";
        // Index 23 duplicates index 16 word for word.
        ItemDesc[23] = "Здесь угол падения выстрелил превратить лазер";

        ItemName[24] = "лазерный излучатель";
        ItemDesc[24] = "использование силы излучать лазерный свет.";

        ItemName[25] = "руль";
        ItemDesc[25] = "влево-вправо он может взять его сверху и снизу устройства с ног на голову";





        ItemName[26] = "резервных источников питания";
        ItemDesc[26] = "Когда основное питание выключено, когда вы можете обеспечить электричеством";

        ItemName[27] = "перезаряжаемые фонарик";
        ItemDesc[27] = "Во-первых, вы должны дать ему полный заряд, то вы можете использовать его, когда нет электричества, но может только осветить направление.";

        ItemName[28] = "радиопередатчик";
        ItemDesc[28] = "Поиск по всему приемник для передачи радио после того, как поиск имеет ограниченный диапазон, запуск неопределенными.";

        ItemName[29] = "Портал (вход)";
        ItemDesc[29] = "Потребность в мощности, устройство может быть передано к выходу на сетке ничего, когда он может быть передан";

      
        ItemName[30] = "сверло";
        ItemDesc[30] = "сверло может высверлить следующую вещь, вам нужно электричество.";






        ItemName[31] = "магический шар";
        ItemDesc[31] = "дать ему власть, вы можете использовать свои мобильные объекты нажмите / флип, игнорируя основное питание включено или выключено.";

        ItemName[32] = "вилочный";
        ItemDesc[32] = "После того, как ушел из власти или правое движение, встретились в дополнение к проволоки все будет отстранился, пока задние сенсорными вещи вверх";

        ItemName[33] = "бульдозер";
        ItemDesc[33] = "может стоять перед ними открыты.";
     
        ItemName[34] = "Грузовики";
        ItemDesc[34] = "Дайте ему электричество, он будет нести на сетке, чтобы двигаться вперед, ничего.";





        ItemName[35] = "Радиоприемник";
        ItemDesc[35] = "После получения власти радио";

        ItemName[36] = "Портал (экспорт)";
        ItemDesc[36] = "требуемая мощность может быть передан на устройство здесь";

        ItemName[37] = "прыгающий мяч";
        ItemDesc[37] = "расшатать дно вертикальной линии вещей, может быть использован только один раз.";

        ItemName[38] = "пушка";
        ItemDesc[38] = "электропитании или использовать его, чтобы зажечь нагреватель пушки, использовать только один раз.";

        ItemName[39] = "деформация робот";
        ItemDesc[39] = "После того, как власть может быть деформирован в близлежащих устройств";

        ItemName[40] = "Журавли";
        ItemDesc[40] = "после отключения питания движения, ударил вещи, повесил трубку.";
  
        ItemName[41] = "звук управления роботом";
        // This is the last item entry. With 50 slots, ItemName.Length - 1 is 49, so a caller that
        // loops to Length meets eight trailing nulls, at 42–49.
        ItemDesc[41] = "При активации, надавив вещи.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "знакомый электрический ящик";

        ///第二关
        LevelTitle[2] = "зеленые панели солнечных батарей";

        ///第三关
        LevelTitle[3] = "простые три пары партнера";

        ///第四关
        LevelTitle[4] = "блокада";

        ///第五关
        LevelTitle[5] = "поворотный аппарат";

        ///第六关
        LevelTitle[6] = "работает водопад";

        ///第七关
        LevelTitle[7] = "лазер и зеркала";

        ///第八关
        LevelTitle[8] = "беспроводной передатчик";

        ///第九关
        LevelTitle[9] = "Magic Radio";

        ///第十关
        LevelTitle[10] = "деформация робот";

        ///第十一关
        LevelTitle[11] = "двойной агент";

        ///第十二关
        LevelTitle[12] = "убийца пик";

        ///第十三关
        LevelTitle[13] = "блок управления городским";

        ///第十四关
        LevelTitle[14] = "прыгающий мяч";

        ///第十五关
        LevelTitle[15] = "двойная ликвидация";

        ///第十六关
        LevelTitle[16] = "долгий путь";

        ///第十七关
        LevelTitle[17] = "Простой конвейер";

        ///第十八关
        LevelTitle[18] = "меломаны мышь";

        ///第十九关
        LevelTitle[19] = "Зеркальный лабиринт";

        ///第二十关
        LevelTitle[20] = "С Днем Рождения!";

        ///第二十一关
        LevelTitle[21] = "Динамический конвейер";

        ///第二十二关
        LevelTitle[22] = "Конвейер бомба";

        ///第二十三关
        LevelTitle[23] = "Кран контратака";

        ///第二十四关
        LevelTitle[24] = "зарядное устройство";

        ///第二十五关
        LevelTitle[25] = "заряд";

        ///第二十六关
        LevelTitle[26] = "Руба Голдберга машины";

        ///第二十七关
        LevelTitle[27] = "abler";

        ///第二十八关
        LevelTitle[28] = "собранные танки";

        ///第二十九关
        LevelTitle[29] = "резервный источник питания";

        ///第30关
        LevelTitle[30] = "перемонтажа";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "Лазерная головоломка";

        ///第33关
        LevelTitle[33] = "подводная !!!";

        ///第34关
        LevelTitle[34] = "Сохранить животных";

        ///第35关
        LevelTitle[35] = "магический шар";

        ///第36关
        LevelTitle[36] = "подогреватели игриво";

        ///第37关
        LevelTitle[37] = "Портал парадокс";

        ///第38关
        LevelTitle[38] = "волшебный магический шар";

        ///第39关
        LevelTitle[39] = "Паровой искусство";

        ///第40关
        LevelTitle[40] = "последний выстрел";

        ///第一关
        LevelHint[1] = "Провод вентилятор подключен к источнику питания, а генератор подключен к целевой линии, чтобы гарантировать, что они находятся в той же самой строке.";

        ///第二关
        LevelHint[2] = "Во-первых, лампы, солнечные панели могут генерировать электричество, а затем передается цели.";

        ///第三关
        LevelHint[3] = "1) чайник и генератор \n2) лампочки и солнечной \n3) вентиляторы и генераторы ..";

        ///第四关
        LevelHint[4] = "с помощью бульдозеров, чтобы переместить панель солнечных батарей.";

        ///第五关
        LevelHint[5] = "Как нагревательный котел \n\nуказывающее устройство (не перетащить), а затем нажмите кнопку, где вы хотите поставить ?.";

        ///第六关
        LevelHint[6] = "Вы можете использовать стену, чтобы остановить бульдозер.";

        ///第七关
        LevelHint[7] = "лазер должен быть выровнен левую или правую сторону приемника.";

        ///第八关
        LevelHint[8] = "Беспроводное устройство имеет допустимый диапазон, не помещайте вне диапазона.";

        ///第九关
        LevelHint[9] = "Беспроводной приемник в (G, 6) в бульдозере (G, 5).";

        ///第十关
        LevelHint[10] = "форма сдвига робот может поставить себя на упругий шарик";

        ///第十一关
        LevelHint[11] = "грузовик, грузовик или ...";

        ///第十二关
        LevelHint[12] = "В пар (Д, 1) на грузовик (Е, 3)";

        ///第十三关
        LevelHint[13] = "сверло и комбинация грузовик, на самом деле артефакт ах.";

        ///第十四关
        LevelHint[14] = "бульдозер в (D, 9).";

        ///第十五关
        LevelHint[15] = "бульдозер нужно снести две стены, использование рулевого управления.";

        ///第十六关
        LevelHint[16] = "грузовики, загруженные дела пойдут.";

        ///第十七关
        LevelHint[17] = "лампа должна быть передана на новое место можно использовать портал для просмотра указывающего устройства ..";

        ///第十八关
        LevelHint[18] = "Хомяки как музыка.";

        ///第十九关
        LevelHint[19] = "Просверлить в клетки D5, а затем в правую сторону";

        ///第二十关
        LevelHint[20] = "упругий шарик не может получить власть, посмотрите на несколько другого оборудования передачи мощности, как в будущем.";

        ///第二十一关
        LevelHint[21] = "бульдозеров и стены должны быть перемещены в то время как хомячка.";

        ///第二十二关
        LevelHint[22] = "бомбы должны быть доставлены.";

        ///第二十三关
        LevelHint[23] = "Попробуйте сделать бомбу цикла.";

        ///第二十四关
        LevelHint[24] = "Кран любимый поднял беспроводной приемник.";

        ///第二十五关
        LevelHint[25] = "Использование заправочного вентиляторы для того чтобы изменить направление пара.";

        ///第二十六关
        LevelHint[26] = "Первая задача состоит в том, чтобы переместить немного хомяка \n* Убедитесь, что пища помещается перед небольшой хомяк ..";

        ///第二十七关
        LevelHint[27] = "весна без электричества может отскакивать грузовик.";

        ///第二十八关
        LevelHint[28] = "Ничего (F, 12) не ставится.";

        ///第二十九关
        LevelHint[29] = "может обеспечивать питание к буровому долоту.";

        ///第三十关
        LevelHint[30] = "Вы должны обратиться к паровым три раза.";

        ///第31关
        LevelHint[31] = "роботы для включения функции голосового куранты его.";

        ///第32关
        LevelHint[32] = "Вверх зеркала должны быть размещены (L, 9)";

        ///第33关
        LevelHint[33] = "четыре медузы робот вскрытии четыре панели солнечных батарей";

        ///第34关
        LevelHint[34] = "положительная пушка, два крана должны быть указаны в то же самое.";

        ///第35关
        LevelHint[35] = "главная сила представляет собой большую грушу, не всегда прикоснуться к нему.";

        ///第36关
        LevelHint[36] = "Вы помните, большой пистолет альтернативы ему?";

        ///第37关
        LevelHint[37] = "Солнечные панели и бульдозеров в верхнем левом углу есть передатчики провода должны быть использованы три раза.";

        ///第38关
        LevelHint[38] = "первая попытка портала затем переверните бульдозер ..";

        ///第39关
        LevelHint[39] = "Это был долгий путь.";

        ///第40关
        LevelHint[40] = "в качестве управляющей переменной тон деформации робота робототехники и музыкального проигрывателя.";


    }
   /// <summary>
   /// Loads French text in the common layout. Several item names are left in English, including
   /// those at 1–3, 8, 20, 22, 34 and 36, while the descriptions beside them are in French. Labels
   /// 0–27 are the English set; only 28 is French.
   /// </summary>
   private static void fr()
    {
        // The sizes are fixed at 50 whatever the number of entries written. Example: items run to
        // 41, so ItemName[41] has text, ItemName[42] is null, and ItemName[50] throws
        // IndexOutOfRangeException.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // Thirty label slots, of which 0–28 are written below.
        Label = new string[30];
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // Only this prompt at 28 is in French; 0–27 are shared word for word with en().
        Label [28] = "Retrait des annonces et débloquer tous les niveaux?";
        ///各物体名称
        ItemName[1] = "Wire";
        // The name at 1 is set on the line above. 2 and 3 repeat both strings, so all three wire
        // items read the same.
        ItemDesc[1] = "transmission par fil de l'électricité.";

        ItemName[2] = "Wire";
        ItemDesc[2] = "transmission par fil de l'électricité.";

        ItemName[3] = "Wire";
        ItemDesc[3] = "transmission par fil de l'électricité.";


     
        ItemName[4] = "panneaux solaires";
        ItemDesc[4] = "peut mettre la lumière en électricité.";

        ItemName[5] = "mur";
        ItemDesc[5] = "bloque l'autre énergie (tels que la lumière, le vent, la vapeur, etc.) en plus de la propagation de l'énergie électrique, mais peut être un ascenseur coulissant et se briser.";

        ItemName[6] = "générateur";
        ItemDesc[6] = "peut mettre l'énergie éolienne, l'énergie de l'eau en électricité.";

        ItemName[7] = "vapeur";
        ItemDesc[7] = "production de vapeur d'électricité.";

        // The name at 8 stays in English in this loader.
        ItemName[8] = "Main Power";
        ItemDesc[8] = "quantités illimitées d'électricité.";
     
        ItemName[9] = "fin";
        ItemDesc[9] = "niveau cible, la transmission de puissance viennent de passer.";

        ItemName[10] = "ampoule";
        ItemDesc[10] = "L'énergie électrique en propageant l'énergie lumineuse le long de quatre directions.";





        ItemName[11] = "fan";
        ItemDesc[11] = "peut être fabriqué vent, étaler la gauche ou la droite, vous pouvez souffler canal partiel de vapeur d'eau";

        ItemName[12] = "bouilloire";
        ItemDesc[12] = "power-mots pleuvoir, vous pouvez aussi le mettre à fabriquer chauffe la vapeur en dessous.";

        ItemName[13] = "chauffage";
        ItemDesc[13] = "L'utilisation de l'énergie peut produire une flamme, et il peut être utilisé pour générer une bouilloire à vapeur";
      
        ItemName[14] = "générateur de hamster";
        ItemDesc[14] = "Petits hamsters de nourriture préférée et la musique";





        ItemName[15] = "carillons";
        ItemDesc[15] = "l'utilisation du vent peut jouer de la musique, pas d'électricité.";

        ItemName[16] = "miroir";
        ItemDesc[16] = "Voilà l'angle incident tiré de transformer un laser";

        ItemName[17] = "récepteur laser";
        ItemDesc[17] = "peut recevoir la puissance du laser après.";

        ItemName[18] = "printemps";
        ItemDesc[18] = "Lorsque les éléments sont supprimés sans ressort de puissance, va rebondir après avoir été renversée.";

        ItemName[19] = "robot méduse";
        ItemDesc[19] = "Déplacer vers la gauche après le pouvoir et la tourner dans le sens horaire de 90 ° obstacles et les murs rencontrés déplacés";
     
        ItemName[20] = "Charging Fan";
        ItemDesc[20] = "D'abord, vous devez lui donner une pleine charge, alors je ne peux pas l'utiliser lorsque l'électricité";
     
        ItemName[21] = "nourriture";
        ItemDesc[21] = "Sans le pouvoir d'en appeler directement au hamster";




        ItemName[22] = "Music Player";
        ItemDesc[22] = "pour lui donner le pouvoir de jouer de la musique, la puissance de la musique ne peut pas être arrêté.";

        ItemName[23] = "miroir";
        // Slot 23 repeats slot 16 word for word.
        ItemDesc[23] = "Voilà l'angle incident tiré de transformer un laser";

        ItemName[24] = "un émetteur laser";
        ItemDesc[24] = "utilisation de l'énergie pour émettre une lumière laser.";

        ItemName[25] = "direction";
        ItemDesc[25] = "direction gauche-droite, il peut prendre au-dessus et en dessous du dispositif de la tête en bas";





        ItemName[26] = "alimentation de secours";
        ItemDesc[26] = "Lorsque l'alimentation est coupée lorsque vous pouvez fournir de l'électricité";

        ItemName[27] = "lampe de poche rechargeable";
        ItemDesc[27] = "Vous devez d'abord donner une charge complète, alors vous pouvez l'utiliser en l'absence de l'électricité, mais vous ne pouvez éclairer une direction.";

        ItemName[28] = "émetteur radio";
        ItemDesc[28] = "Recherche autour du récepteur pour transmettre la radio après la recherche a une portée limitée, lancer indéfinie.";

        ItemName[29] = "portail (entrée)";
        ItemDesc[29] = "Le besoin de puissance, le dispositif peut être transféré à la sortie d'une grille rien quand il peut être transmis";

      
        ItemName[30] = "drill";
        ItemDesc[30] = "drill peut percer la chose suivante, vous avez besoin d'électricité.";






        ItemName[31] = "balle magique";
        ItemDesc[31] = "donner le pouvoir, vous pouvez utiliser vos objets clic / bascules mobiles, en ignorant l'alimentation principale est activée ou désactivée.";

        ItemName[32] = "chariot élévateur";
        ItemDesc[32] = "Après la mise en mouvement vers la gauche ou à droite, a rencontré, en plus de câbler tout sera tiré vers l'arrière jusqu'à ce que les choses arrière tactiles jusqu'à";

        ItemName[33] = "bulldozer";
        ItemDesc[33] = "peut se tenir en face d'eux ouvert.";
     
        ItemName[34] = "Trucks";
        ItemDesc[34] = "Donnez-lui de l'électricité, il portera sur une grille pour déplacer quoi que ce soit avant.";





        ItemName[35] = "récepteur radio";
        ItemDesc[35] = "Après avoir reçu la puissance de la radio";

        ItemName[36] = "Portal (export)";
        ItemDesc[36] = "puissance requise peut être transféré vers le dispositif ici";

        ItemName[37] = "balle bondissante";
        ItemDesc[37] = "briser le bas d'une ligne verticale des choses, ne peut être utilisé qu'une seule fois.";

        ItemName[38] = "canon";
        ItemDesc[38] = "sous tension ou l'utiliser pour allumer le chauffe-canon, utiliser une seule fois.";

        ItemName[39] = "robot de déformation";
        ItemDesc[39] = "Après mise sous tension peut être déformée en un appareils à proximité";

        ItemName[40] = "Grues";
        ItemDesc[40] = "après le mouvement de puissance vers le bas, a frappé les choses raccroché.";
  
        ItemName[41] = "robot de commande sonore";
        // This is the final item assignment; the level titles and hints for 1–40 come next, and
        // both leave index 0 null.
        ItemDesc[41] = "Une fois activé, poussant les choses.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "boîte électrique connaissance";

        ///第二关
        LevelTitle[2] = "panneaux solaires verts";

        ///第三关
        LevelTitle[3] = "simples trois paires partenaire";

        ///第四关
        LevelTitle[4] = "blocus";

        ///第五关
        LevelTitle[5] = "appareil tournant";

        ///第六关
        LevelTitle[6] = "running cascade";

        ///第七关
        LevelTitle[7] = "laser et des miroirs";

        ///第八关
        LevelTitle[8] = "émetteur sans fil";

        ///第九关
        LevelTitle[9] = "Magic Radio";

        ///第十关
        LevelTitle[10] = "robot de déformation";

        ///第十一关
        LevelTitle[11] = "agent double";

        ///第十二关
        LevelTitle[12] = "ruée vers l'killer";

        ///第十三关
        LevelTitle[13] = "unité de gestion urbaine";

        ///第十四关
        LevelTitle[14] = "balle bondissante";

        ///第十五关
        LevelTitle[15] = "double liquidation";

        ///第十六关
        LevelTitle[16] = "long voyage";

        ///第十七关
        LevelTitle[17] = "convoyeur simple";

        ///第十八关
        LevelTitle[18] = "amateurs de musique de souris";

        ///第十九关
        LevelTitle[19] = "Mirror Labyrinth";

        ///第二十关
        LevelTitle[20] = "Joyeux anniversaire!";

        ///第二十一关
        LevelTitle[21] = "transporteur dynamique";

        ///第二十二关
        LevelTitle[22] = "bombe de transport";

        ///第二十三关
        LevelTitle[23] = "Crane contre-attaque";

        ///第二十四关
        LevelTitle[24] = "chargeur";

        ///第二十五关
        LevelTitle[25] = "charge";

        ///第二十六关
        LevelTitle[26] = "Rube Goldberg Machine";

        ///第二十七关
        LevelTitle[27] = "abler";

        ///第二十八关
        LevelTitle[28] = "réservoirs assemblés";

        ///第二十九关
        LevelTitle[29] = "alimentation de secours";

        ///第30关
        LevelTitle[30] = "recâblage";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "puzzle laser";

        ///第33关
        LevelTitle[33] = "sous-marine !!!";

        ///第34关
        LevelTitle[34] = "Save the Animals";

        ///第35关
        LevelTitle[35] = "balle magique";

        ///第36关
        LevelTitle[36] = "réchauffeurs espièglerie";

        ///第37关
        LevelTitle[37] = "paradoxe Portal";

        ///第38关
        LevelTitle[38] = "boule magique magique";

        ///第39关
        LevelTitle[39] = "art de vapeur";

        ///第40关
        LevelTitle[40] = "last shot";

        ///第一关
        LevelHint[1] = "Le fil de ventilateur est relié à la source d'alimentation et le générateur est connecté à la ligne cible afin qu'ils soient dans la même ligne.";

        ///第二关
        LevelHint[2] = "Tout d'abord, une lampe, des panneaux solaires peut produire de l'électricité, puis transférés vers la cible.";

        ///第三关
        LevelHint[3] = "1) bouilloire et un générateur \n2) ampoules et solaire \n3) ventilateurs et générateurs ..";

        ///第四关
        LevelHint[4] = "utilisant des bulldozers pour déplacer le panneau solaire.";

        ///第五关
        LevelHint[5] = "Comment le chauffage de chauffage bouilloire \ndispositif \nde pointage (pas glisser) puis cliquez sur l'endroit où vous voulez mettre ?.";

        ///第六关
        LevelHint[6] = "Vous pouvez utiliser un mur pour arrêter le bulldozer.";

        ///第七关
        LevelHint[7] = "laser doit être aligné à gauche ou à droite du récepteur.";

        ///第八关
        LevelHint[8] = "Le dispositif sans fil a la plage acceptable, ne pas mettre hors de portée.";

        ///第九关
        LevelHint[9] = "Le récepteur sans fil dans (G, 6) dans le bulldozer (G, 5).";

        ///第十关
        LevelHint[10] = "robot de forme changeante peut se mettre en boule élastique";

        ///第十一关
        LevelHint[11] = "camion ou ...";

        ///第十二关
        LevelHint[12] = "Dans la vapeur (D, 1) sur le camion (E, 3)";

        ///第十三关
        LevelHint[13] = "drill et la combinaison de camion, vraiment artefact ah.";

        ///第十四关
        LevelHint[14] = "bulldozer en (D, 9).";

        ///第十五关
        LevelHint[15] = "bulldozer besoin d'abattre deux murs, l'utilisation de la direction.";

        ///第十六关
        LevelHint[16] = "camions chargés des choses iront.";

        ///第十七关
        LevelHint[17] = "ampoule doit être transféré à un nouvel endroit peut utiliser le portail pour voir un dispositif de pointage ..";

        ///第十八关
        LevelHint[18] = "Hamsters comme la musique.";

        ///第十九关
        LevelHint[19] = "Pour percer dans la cellule D5, puis vers le côté droit";

        ///第二十关
        LevelHint[20] = "boule élastique ne peut pas obtenir le pouvoir, regarder un autre équipement de transmission de puissance quelques-uns comment venir.";

        ///第二十一关
        LevelHint[21] = "bulldozers et des murs doit être déplacé tandis que le hamster.";

        ///第二十二关
        LevelHint[22] = "bombes à livrer.";

        ///第二十三关
        LevelHint[23] = "Essayez de faire une bombe de cycle.";

        ///第二十四关
        LevelHint[24] = "Crane préférée levé un récepteur sans fil.";

        ///第二十五关
        LevelHint[25] = "en utilisant un ventilateur de charge pour changer la direction de la vapeur.";

        ///第二十六关
        LevelHint[26] = "La première tâche est de déplacer le petit hamster \n* Assurez-vous que la nourriture est placée devant un petit hamster ..";

        ///第二十七关
        LevelHint[27] = "ressort sans électricité peut rebondir camion.";

        ///第二十八关
        LevelHint[28] = "Ne mettez rien (F, 12).";

        ///第二十九关
        LevelHint[29] = "batterie peut alimenter le trépan de forage.";

        ///第三十关
        LevelHint[30] = "Vous devez tourner à la vapeur trois fois.";

        ///第31关
        LevelHint[31] = "robots pour activer la voix carillons il.";

        ///第32关
        LevelHint[32] = "Miroir vers le haut doit être placé (L, 9)";

        ///第33关
        LevelHint[33] = "quatre méduses robots showdown quatre panneaux solaires";

        ///第34关
        LevelHint[34] = "canon positif, deux grues doit être inscrit dans la même.";

        ///第35关
        LevelHint[35] = "alimentation principale représente une grande poire, ne touchez toujours pas.";

        ///第36关
        LevelHint[36] = "Vous souvenez-vous de la grande arme alternative à elle?";

        ///第37关
        LevelHint[37] = "Les panneaux solaires et des bulldozers en haut à gauche, il transmetteurs de fils doivent être utilisés trois fois.";

        ///第38关
        LevelHint[38] = "premier portail try puis retournez bulldozer ..";

        ///第39关
        LevelHint[39] = "Ce fut un long voyage.";

        ///第40关
        LevelHint[40] = "comme une commande de tonalité robot robotique de déformation et lecteur de musique variable.";


    }
	/// <summary>
	/// Loads Spanish text in the common layout. The names at 1–3 and 11 stay in English, and the
	/// description at 13 contains two zero-width spaces. Labels 0–27 are English; 28 is Spanish.
	/// </summary>
	private static void es()
    {
        // Every call builds new arrays, so loading Spanish after any other language still leaves
        // unwritten slots, such as index 0, null.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // Label is sized 30 and index 29 is never written.
        Label = new string[30];
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // The prompt at 28 is the only Spanish label.
        Label [28] = "La eliminación de los anuncios y desbloquear todos los niveles?";
        ///各物体名称
        ItemName[1] = "Wire";
        // Wire text is repeated across 1–3, as in the other loaders.
        ItemDesc[1] = "transmisión por cable de la electricidad.";

        ItemName[2] = "Wire";
        ItemDesc[2] = "transmisión por cable de la electricidad.";

        ItemName[3] = "Wire";
        ItemDesc[3] = "transmisión por cable de la electricidad.";


     
        ItemName[4] = "paneles solares";
        ItemDesc[4] = "puede poner la luz en electricidad.";

        ItemName[5] = "pared";
        ItemDesc[5] = "bloques de la otra energía (como la luz, el viento, vapor, etc.), además de la propagación de la energía eléctrica, pero puede ser la elevación de deslizamiento y romper.";

        ItemName[6] = "generador";
        ItemDesc[6] = "puede poner la energía eólica, la energía del agua en electricidad.";

        ItemName[7] = "vapor";
        ItemDesc[7] = "electricidad de generación de vapor.";

        ItemName[8] = "alimentación principal";
        ItemDesc[8] = "cantidades ilimitadas de energía eléctrica.";
     
        ItemName[9] = "fin";
        ItemDesc[9] = "nivel objetivo, la transmisión de energía vienen a pasar.";

        ItemName[10] = "bombilla";
        ItemDesc[10] = "la energía eléctrica en energía que se propaga a lo largo de la luz cuatro direcciones.";





        ItemName[11] = "fan";
        ItemDesc[11] = "puede ser fabricado viento, correr la izquierda o la derecha, se puede soplar canal parcial del vapor de agua";

        ItemName[12] = "hervidor de agua";
        ItemDesc[12] = "power-palabras se vierte hacia abajo, también puede ponerlo en la fabricación calentador de vapor por debajo de ella.";

        ItemName[13] = "Calefacción";
        ItemDesc[13] = "El uso de la energía puede producir la llama, y \u200B\u200Bpuede ser utilizado para generar la caldera de vapor";
      
        ItemName[14] = "generador de hámster";
        ItemDesc[14] = "Pequeños hámsters comida y música favorita";





        ItemName[15] = "campanadas";
        ItemDesc[15] = "el uso del viento puede reproducir música, no hay electricidad.";

        ItemName[16] = "espejo";
        ItemDesc[16] = "Aquí es el ángulo de incidencia disparo para activar un láser";

        ItemName[17] = "receptor láser";
        ItemDesc[17] = "puede recibir la potencia del láser después.";

        ItemName[18] = "primavera";
        ItemDesc[18] = "Cuando los elementos se dejan caer sin muelle de potencia, se retorna después de haber sido invertido.";

        ItemName[19] = "robot medusas";
        ItemDesc[19] = "Desplazarse a la izquierda después de la potencia y gire en sentido horario 90 ° obstáculos y las paredes se encuentran movidos";
     
        ItemName[20] = "Carga del ventilador";
        ItemDesc[20] = "En primer lugar hay que darle una carga completa, entonces no puedo usarlo cuando la electricidad";
     
        ItemName[21] = "alimento";
        ItemDesc[21] = "Sin el poder de apelar directamente al hámster";




        ItemName[22] = "Reproductor de música";
        ItemDesc[22] = "para darle el poder de reproducir música, el poder de la música no se puede detener.";

        ItemName[23] = "espejo";
        // 23 repeats 16, both name and description.
        ItemDesc[23] = "Aquí es el ángulo de incidencia disparo para activar un láser";

        ItemName[24] = "un emisor láser";
        ItemDesc[24] = "uso del poder para emitir luz láser.";

        ItemName[25] = "dirección";
        ItemDesc[25] = "dirección izquierda-derecha que puede llevarlo encima y debajo del dispositivo boca abajo";





        ItemName[26] = "energía de reserva";
        ItemDesc[26] = "Cuando la alimentación principal se apaga cuando se puede proporcionar electricidad";

        ItemName[27] = "linterna recargable";
        ItemDesc[27] = "Primero hay que darle una carga completa, a continuación, se puede utilizar cuando no hay electricidad, pero sólo se puede iluminar una dirección.";

        ItemName[28] = "transmisor de radio";
        ItemDesc[28] = "Buscando en el receptor de radio para transmitir después de la búsqueda se alcance limitado, lanzar indefinida.";

        ItemName[29] = "portal (entrada)";
        ItemDesc[29] = "La necesidad de energía, el dispositivo puede ser transferida a la salida en una cuadrícula nada cuando se puede transmitir";

      
        ItemName[30] = "taladro";
        ItemDesc[30] = "taladro puede perforar la siguiente cosa, se necesita electricidad.";






        ItemName[31] = "bola mágica";
        ItemDesc[31] = "darle poder, usted puede utilizar sus teléfonos objetos clic / tirón, haciendo caso omiso de la alimentación principal se enciende o se apaga.";

        ItemName[32] = "carretilla elevadora";
        ItemDesc[32] = "Después de encender la izquierda o la derecha movimiento, se reunió, además de cablear todo va a ser tirado hacia atrás hasta que las cosas táctiles traseros arriba";

        ItemName[33] = "bulldozer";
        ItemDesc[33] = "puede estar delante de ellos abiertos.";
     
        ItemName[34] = "Camiones";
        ItemDesc[34] = "Darle la electricidad, que llevará en una rejilla para mover hacia adelante nada.";





        ItemName[35] = "receptor de radio";
        ItemDesc[35] = "Después de recibir el poder de radio";

        ItemName[36] = "Portal (exportación)";
        ItemDesc[36] = "potencia necesaria se puede transferir al dispositivo de aquí";

        ItemName[37] = "pelota que rebota";
        ItemDesc[37] = "rompa el fondo de una línea vertical de las cosas, sólo se puede utilizar una vez.";

        ItemName[38] = "cañón";
        ItemDesc[38] = "energizada o utilizarlo para encender el calentador de cañón, utilizar sólo una vez.";

        ItemName[39] = "robot deformación";
        ItemDesc[39] = "Después de la energía se puede deformar en un dispositivos cercanos";

        ItemName[40] = "Grúas";
        ItemDesc[40] = "después del movimiento de apagado, golpean cosas colgaron.";
  
        ItemName[41] = "sonido robot de control";
        // 41 is the last item index written; 42–49 stay null.
        ItemDesc[41] = "Cuando se activa, empujando hacia abajo las cosas.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "cuadro eléctrico conocido";

        ///第二关
        LevelTitle[2] = "paneles solares verdes";

        ///第三关
        LevelTitle[3] = "socio simples tres pares";

        ///第四关
        LevelTitle[4] = "bloqueo";

        ///第五关
        LevelTitle[5] = "aparato de inflexión";

        ///第六关
        LevelTitle[6] = "corriendo cascada";

        ///第七关
        LevelTitle[7] = "láser y espejos";

        ///第八关
        LevelTitle[8] = "transmisor inalámbrico";

        ///第九关
        LevelTitle[9] = "Radio Mágica";

        ///第十关
        LevelTitle[10] = "robot deformación";

        ///第十一关
        LevelTitle[11] = "agente doble";

        ///第十二关
        LevelTitle[12] = "fiebre del asesino";

        ///第十三关
        LevelTitle[13] = "unidad de gestión urbana";

        ///第十四关
        LevelTitle[14] = "pelota que rebota";

        ///第十五关
        LevelTitle[15] = "doble liquidación";

        ///第十六关
        LevelTitle[16] = "largo viaje";

        ///第十七关
        LevelTitle[17] = "transportador simple";

        ///第十八关
        LevelTitle[18] = "amantes de la música del ratón";

        ///第十九关
        LevelTitle[19] = "Laberinto de espejos";

        ///第二十关
        LevelTitle[20] = "feliz cumpleaños!";

        ///第二十一关
        LevelTitle[21] = "transportador dinámico";

        ///第二十二关
        LevelTitle[22] = "bomba transportadora";

        ///第二十三关
        LevelTitle[23] = "Grúas contraataque";

        ///第二十四关
        LevelTitle[24] = "cargador";

        ///第二十五关
        LevelTitle[25] = "carga";

        ///第二十六关
        LevelTitle[26] = "máquina de Rube Goldberg";

        ///第二十七关
        LevelTitle[27] = "más capaz";

        ///第二十八关
        LevelTitle[28] = "tanques montados";

        ///第二十九关
        LevelTitle[29] = "energía de reserva";

        ///第30关
        LevelTitle[30] = "recableado";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "rompecabezas láser";

        ///第33关
        LevelTitle[33] = "bajo el agua !!!";

        ///第34关
        LevelTitle[34] = "Save the Animals";

        ///第35关
        LevelTitle[35] = "bola mágica";

        ///第36关
        LevelTitle[36] = "calentadores broma";

        ///第37关
        LevelTitle[37] = "paradoja de la plataforma";

        ///第38关
        LevelTitle[38] = "bola mágica mágica";

        ///第39关
        LevelTitle[39] = "arte de vapor";

        ///第40关
        LevelTitle[40] = "último disparo";

        ///第一关
        LevelHint[1] = "El cable del ventilador está conectado a la fuente de alimentación, y el generador está conectado a la línea de meta para asegurarse de que están en la misma línea.";

        ///第二关
        LevelHint[2] = "En primer lugar, una lámpara, paneles solares puede generar electricidad y luego fue trasladado a la meta.";

        ///第三关
        LevelHint[3] = "1) hervidor de agua y un generador \n2) bombillas y solar \n3) ventiladores y generadores ..";

        ///第四关
        LevelHint[4] = "utilizando excavadoras para mover el panel solar.";

        ///第五关
        LevelHint[5] = "¿Cómo caldera calefacción calentador \ndel dispositivo \nque señala (no arrastre) y luego haga clic en el que desea poner ?.";

        ///第六关
        LevelHint[6] = "Se puede utilizar una pared para detener la aplanadora.";

        ///第七关
        LevelHint[7] = "láser debe estar alineada lado izquierdo o derecho del receptor.";

        ///第八关
        LevelHint[8] = "El dispositivo inalámbrico tiene un rango aceptable, no la pone fuera de rango.";

        ///第九关
        LevelHint[9] = "El receptor inalámbrico a (G, 6) en el bulldozer (G, 5).";

        ///第十关
        LevelHint[10] = "robot que cambia de forma puede ponerse en bola elástica";

        ///第十一关
        LevelHint[11] = "camión o camioneta ...";

        ///第十二关
        LevelHint[12] = "En vapor (D, 1) en el camión (E, 3)";

        ///第十三关
        LevelHint[13] = "taladro y combinación de camión, realmente artefacto ah.";

        ///第十四关
        LevelHint[14] = "bulldozer en (D, 9).";

        ///第十五关
        LevelHint[15] = "bulldozer necesita para derribar dos paredes, el uso de la dirección.";

        ///第十六关
        LevelHint[16] = "camiones cargados cosas van a ir.";

        ///第十七关
        LevelHint[17] = "bulbo debe ser transferido a un nuevo lugar puede utilizar el portal para ver un dispositivo señalador ..";

        ///第十八关
        LevelHint[18] = "Los hámsters como la música.";

        ///第十九关
        LevelHint[19] = "Perforar en la celda D5, y luego hacia el lado derecho";

        ///第二十关
        LevelHint[20] = "bola elástica no puede conseguir el poder, mirar algunos otros equipos de transmisión de energía cómo venir.";

        ///第二十一关
        LevelHint[21] = "bulldozers y las paredes se debe cambiar cuando el hámster.";

        ///第二十二关
        LevelHint[22] = "bombas que se entregarán.";

        ///第二十三关
        LevelHint[23] = "Trate de hacer una bomba ciclo.";

        ///第二十四关
        LevelHint[24] = "Grúas favorita levantó un receptor inalámbrico.";

        ///第二十五关
        LevelHint[25] = "utilizando un ventilador de carga para cambiar la dirección del vapor.";

        ///第二十六关
        LevelHint[26] = "La primera tarea es mover el pequeño hámster \n* Asegúrese de que el alimento se coloca delante de un pequeño hámster ..";

        ///第二十七关
        LevelHint[27] = "primavera sin electricidad puede rebotar camión.";

        ///第二十八关
        LevelHint[28] = "No se ponga nada (F, 12).";

        ///第二十九关
        LevelHint[29] = "batería puede proporcionar alimentación a la broca.";

        ///第三十关
        LevelHint[30] = "Usted debe convertir en vapor tres veces.";

        ///第31关
        LevelHint[31] = "robots para activar la voz campanas de ella.";

        ///第32关
        LevelHint[32] = "Espejo hacia arriba debe ser colocado (L, 9)";

        ///第33关
        LevelHint[33] = "cuatro medusas robot enfrentamiento cuatro paneles solares";

        ///第34关
        LevelHint[34] = "cañón positivo, dos grúas debe estar incluido en el mismo.";

        ///第35关
        LevelHint[35] = "alimentación principal representa una gran pera, no siempre tocarlo.";

        ///第36关
        LevelHint[36] = "¿Recuerdas la gran alternativa arma a ella?";

        ///第37关
        LevelHint[37] = "Los paneles solares y máquinas excavadoras en la parte superior izquierda hay transmisores de alambre se deben utilizar tres veces.";

        ///第38关
        LevelHint[38] = "primer portal try luego voltee con bulldozer ..";

        ///第39关
        LevelHint[39] = "Ha sido un largo viaje.";

        ///第40关
        LevelHint[40] = "como un control de tono robot robótica deformación y reproductor de música variable.";


    }
   /// <summary>
   /// Loads Arabic text in the common layout. Grid coordinates inside the level hints keep Latin
   /// letters and digits but use the Arabic comma, as in (G، 6). So the hint strings mix
   /// right-to-left words with left-to-right runs; they are stored as typed, and nothing here
   /// reorders them. Labels 0–27 stay in English.
   /// </summary>
   private static void ar()
    {
        // Fresh arrays again: once this runs, none of the previous language's strings can be
        // reached through the five fields.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // 30 label slots, of which 29 are written.
        Label = new string[30];
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // The Arabic prompt sits after the Latin labels 0–27, so a single label list mixes writing
        // directions.
        Label [28] = "ازالة الاعلانات وفتح جميع المستويات?";
        ///各物体名称
        ItemName[1] = "سلك";
        // The wire text at 1–3 is identical in this loader as well.
        ItemDesc[1] = "نقل سلك الكهرباء.";

        ItemName[2] = "سلك";
        ItemDesc[2] = "نقل سلك الكهرباء.";

        ItemName[3] = "سلك";
        ItemDesc[3] = "نقل سلك الكهرباء.";


     
        ItemName[4] = "الألواح الشمسية";
        ItemDesc[4] = "لا يمكن وضع الضوء إلى كهرباء.";

        ItemName[5] = "ستريت";
        ItemDesc[5] = "كتل الطاقة الأخرى (مثل الضوء والرياح والبخار، الخ)، بالإضافة إلى انتشار الطاقة الكهربائية، ولكن قد يكون انزلاق رفع وتتحطم.";

        ItemName[6] = "مولد";
        ItemDesc[6] = "يمكن أن تضع طاقة الرياح، والطاقة المائية إلى كهرباء.";

        ItemName[7] = "البخار";
        ItemDesc[7] = "البخار توليد الطاقة الكهربائية";

        ItemName[8] = "السلطة الرئيسية";
        ItemDesc[8] = "توفير كمية غير محدودة من الطاقة.";
     
        ItemName[9] = "النهاية";
        ItemDesc[9] = "المستوى المستهدف، ونقل السلطة تأتي لتمرير.";

        ItemName[10] = "مصباح";
        ItemDesc[10] = "الطاقة الكهربائية إلى طاقة الضوء نشر على أربعة اتجاهات.";





        ItemName[11] = "مروحة";
        ItemDesc[11] = "لا يمكن أن تصنع الرياح وامتد إلى اليمين أو اليسار، يمكنك أن يفجر قناة بخار الماء الجزئية";

        ItemName[12] = "غلاية";
        ItemDesc[12] = "و-الكلمات السلطة صب أسفل، يمكنك أيضا وضعه تحت سخان البخار تصنيع عليه.";

        ItemName[13] = "التدفئة";
        ItemDesc[13] = "استخدام القوة يمكن أن تنتج لهب، ويمكن استخدامه لتوليد غلاية البخار.";
      
        ItemName[14] = "الهامستر مولد";
        ItemDesc[14] = "الهامستر الصغيرة الغذاء المفضل والموسيقى.";





        ItemName[15] = "ريح الدقات";
        ItemDesc[15] = "استخدام الرياح يمكن أن تلعب الموسيقى، ولا كهرباء";

        ItemName[16] = "ميرور";
        ItemDesc[16] = "ها هي طلقة ليزر الحادث إلى زوايا دوران";

        ItemName[17] = "استقبال ليزر";
        ItemDesc[17] = "ويمكن الحصول على قوة الليزر بعد.";

        ItemName[18] = "الربيع";
        ItemDesc[18] = "بدون كهرباء عندما يتم إسقاط البنود المدرجة في فصل الربيع، وسيتم ارتدت بعد الاتجاه المعاكس.";

        ItemName[19] = "الروبوت قنديل البحر";
        ItemDesc[19] = "التحرك إلى اليسار بعد السلطة وتحويلها في اتجاه عقارب الساعة 90 ° العقبات والجدران واجهت نقلها.";
     
        ItemName[20] = "الشحن مروحة";
        ItemDesc[20] = "أولا عليك أن تعطيه كامل تهمة، فإنك لا يمكن استخدامها عند انقطاع الكهرباء.";
     
        ItemName[21] = "الأغذية";
        ItemDesc[21] = "من دون القدرة على التوجه مباشرة إلى الهامستر.";




        ItemName[22] = "مشغل الموسيقى";
        ItemDesc[22] = "لإعطائها القدرة على تشغيل الموسيقى، وقوة الموسيقى لا يمكن وقفها.";

        ItemName[23] = "ميرور";
        // Slot 23 repeats slot 16.
        ItemDesc[23] = "ها هي طلقة ليزر الحادث إلى زوايا دوران";

        ItemName[24] = "إرسال ليزر";
        ItemDesc[24] = "استخدام القوة لينبعث ضوء الليزر.";

        ItemName[25] = "التوجيهي";
        ItemDesc[25] = "الاتجاه بين اليسار واليمين يمكن أن أعتبر أعلى وأسفل الجهاز رأسا على عقب";





        ItemName[26] = "الطاقة الاحتياطية";
        ItemDesc[26] = "عندما يتم تشغيل الطاقة الرئيسية قبالة عندما يمكنك توفير الطاقة.";

        ItemName[27] = "مصباح يدوي القابلة لإعادة الشحن";
        ItemDesc[27] = "أولا عليك أن تعطيه كامل تهمة، ثم يمكنك استخدامه عندما لا كهرباء، ولكن يمكن أن تضيء فقط اتجاه.";

        ItemName[28] = "جهاز لاسلكي";
        ItemDesc[28] = "البحث حول المتلقي لنقل الراديو بعد البحث ومجموعة محدودة، وإطلاق أجل غير مسمى.";

        ItemName[29] = "المدخل (مدخل)";
        ItemDesc[29] = "الحاجة إلى السلطة، يمكن نقل الجهاز إلى الخروج على شيء الشبكة عندما يمكن أن ينتقل.";

      
        ItemName[30] = "الحفر";
        ItemDesc[30] = "الحفر يمكن أن حفر من الشيء التالي، تحتاج السلطة";






        ItemName[31] = "سحر الكرة";
        ItemDesc[31] = "إعطائها السلطة، يمكنك استخدام جهاز الهاتف النقال الأشياء انقر / الوجه، وتجاهل تشغيل الطاقة الرئيسية أو إيقاف تشغيله.";

        ItemName[32] = "شاحنة";
        ItemDesc[32] = "بعد ترك السلطة أو حركة حق، التقى بالإضافة إلى سلك كل شيء سوف يتم سحبها إلى الخلف حتى اصطدمت بشيء ما وراء حتى الآن.";

        ItemName[33] = "البلدوزر";
        ItemDesc[33] = "يمكن أن يقف أمامهم مفتوحة.";
     
        ItemName[34] = "شاحنات";
        ItemDesc[34] = "لانه يعطي الكهرباء، وسوف تحمل على الشبكة لنقل أي شيء إلى الأمام.";





        ItemName[35] = "استقبال لاسلكي";
        ItemDesc[35] = "بعد استلام السلطة الراديو.";

        ItemName[36] = "البوابة (تصدير)";
        ItemDesc[36] = "الحاجة إلى السلطة، يمكن نقل الجهاز إلى هنا";

        ItemName[37] = "كذاب الكرة";
        ItemDesc[37] = "تحطيم خط عمودي تحت شيء، يمكن أن تستخدم إلا مرة واحدة.";

        ItemName[38] = "كانون";
        ItemDesc[38] = "تنشيط أو استخدامها لإشعال سخانات مدفع يمكن استخدامها مرة واحدة فقط.";

        ItemName[39] = "التشوه روبوت";
        ItemDesc[39] = "بعد أن تكون مشوهة الطاقة في الأجهزة في مكان قريب";

        ItemName[40] = "كرين";
        ItemDesc[40] = "بعد الحركة السلطة إلى أسفل، وضرب الأشياء التعلق.";
  
        ItemName[41] = "التحكم في الصوت الروبوت";
        // Items end at 41 here, as in every other loader.
        ItemDesc[41] = "عند تفعيلها، أدت الى تراجع الأشياء.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "مربع الكهربائية التعارف";

        ///第二关
        LevelTitle[2] = "الألواح الشمسية الخضراء";

        ///第三关
        LevelTitle[3] = "بسيط ثلاثة الثنائي";

        ///第四关
        LevelTitle[4] = "الحصار";

        ///第五关
        LevelTitle[5] = "تحول جهاز";

        ///第六关
        LevelTitle[6] = "تشغيل شلال";

        ///第七关
        LevelTitle[7] = "ليزر والمرايا";

        ///第八关
        LevelTitle[8] = "الارسال اللاسلكي";

        ///第九关
        LevelTitle[9] = "راديو ماجيك";

        ///第十关
        LevelTitle[10] = "التشوه روبوت";

        ///第十一关
        LevelTitle[11] = "عميل مزدوج";

        ///第十二关
        LevelTitle[12] = "التدافع المميت";

        ///第十三关
        LevelTitle[13] = "فريق إدارة المناطق الحضرية";

        ///第十四关
        LevelTitle[14] = "كذاب الكرة";

        ///第十五关
        LevelTitle[15] = "تصفية مزدوجة";

        ///第十六关
        LevelTitle[16] = "رحلة طويلة";

        ///第十七关
        LevelTitle[17] = "الناقل بسيط";

        ///第十八关
        LevelTitle[18] = "ماوس عشاق الموسيقى";

        ///第十九关
        LevelTitle[19] = "مرآة المتاهة";

        ///第二十关
        LevelTitle[20] = "عيد ميلاد سعيد!";

        ///第二十一关
        LevelTitle[21] = "الناقل الحيوي";

        ///第二十二关
        LevelTitle[22] = "الارسال قنبلة";

        ///第二十三关
        LevelTitle[23] = "كرين الهجوم المضاد";

        ///第二十四关
        LevelTitle[24] = "الشاحن";

        ///第二十五关
        LevelTitle[25] = "المسؤول";

        ///第二十六关
        LevelTitle[26] = "الساذج غولدبرغ آلة";

        ///第二十七关
        LevelTitle[27] = "ADM";

        ///第二十八关
        LevelTitle[28] = "الدبابات تجميعها";

        ///第二十九关
        LevelTitle[29] = "الطاقة الاحتياطية";

        ///第30关
        LevelTitle[30] = "تغيير الأسلاك الكهربائية";

        ///第31关
        LevelTitle[31] = "توينكل توينكل ليتل ستار";

        ///第32关
        LevelTitle[32] = "لغز ليزر";

        ///第33关
        LevelTitle[33] = "تحت الماء !!!";

        ///第34关
        LevelTitle[34] = "حفظ الحيوانات";

        ///第35关
        LevelTitle[35] = "سحر الكرة";

        ///第36关
        LevelTitle[36] = "سخان هزلي";

        ///第37关
        LevelTitle[37] = "البوابة التناقض";

        ///第38关
        LevelTitle[38] = "السحرية الكرة السحرية";

        ///第39关
        LevelTitle[39] = "الفن البخار";

        ///第40关
        LevelTitle[40] = "الطلقة الاخيرة";

        ///第一关
        LevelHint[1] = "أسلاك مروحة متصلة مولد الطاقة والاتصال على خط المرمى. تأكد من أنهم جميعا على نفس الخط.";

        ///第二关
        LevelHint[2] = "أولا، في مصباح، والألواح الشمسية توليد الكهرباء ويمكن نقلها إلى الهدف.";

        ///第三关
        LevelHint[3] = "1) غلاية والمولدات. \n2) المصابيح الكهربائية والطاقة الشمسية. \n3) مراوح ومولدات الكهرباء.";

        ///第四关
        LevelHint[4] = "باستخدام الجرافات لنقل الألواح الشمسية.";

        ///第五关
        LevelHint[5] = "كيف سخان التدفئة غلاية؟ \n\nجهاز تأشير (وليس سحب)، ثم انقر فوق المكان الذي تريد وضع.";

        ///第六关
        LevelHint[6] = "يمكنك استخدام جدار لوقف الجرافة.";

        ///第七关
        LevelHint[7] = "الليزر يجب أن تكون محاذاة الجانب الأيسر أو الأيمن من جهاز الاستقبال.";

        ///第八关
        LevelHint[8] = "الجهاز اللاسلكي لديه نطاق مقبول، لا تضع خارج النطاق.";

        ///第九关
        LevelHint[9] = "إن استقبال لاسلكية إلى (G، 6) في الجرافة (G، 5).";

        ///第十关
        LevelHint[10] = "الروبوت يمكن أن تضع نفسك في الكرة كذاب شكل تحويل";

        ///第十一关
        LevelHint[11] = "رافعة شوكية أو ...";

        ///第十二关
        LevelHint[12] = "إلى بخار (D، 1) على شاحنة (E، 3).";

        ///第十三关
        LevelHint[13] = "الحفر والجمع بين شاحنة، قطعة أثرية حقا آه.";

        ///第十四关
        LevelHint[14] = "البلدوزر إلى (D، 9).";

        ///第十五关
        LevelHint[15] = "البلدوزر تحتاج إلى هدم جدارين، واستخدام القيادة.";

        ///第十六关
        LevelHint[16] = "شاحنات محملة الأمور سوف تذهب.";

        ///第十七关
        LevelHint[17] = "يجب أن يتم تحويلها لمبة إلى مكان جديد. معدات البوابة الاستخدام نقر لعرض.";

        ///第十八关
        LevelHint[18] = "الهامستر مثل الموسيقى.";

        ///第十九关
        LevelHint[19] = "لحفر في الخلية D5، ومن ثم تجاه الجانب الأيمن.";

        ///第二十关
        LevelHint[20] = "الكرة المطاطية لا يمكن الحصول على السلطة، أن ننظر في عدد قليل من معدات نقل الطاقة الأخرى كيفية الخروج.";

        ///第二十一关
        LevelHint[21] = "الجرافات والجدران في وقت واحد يجب ان تتحرك الهامستر.";

        ///第二十二关
        LevelHint[22] = "القنابل ليتم تسليمها.";

        ///第二十三关
        LevelHint[23] = "حاول القيام قنبلة دورة.";

        ///第二十四关
        LevelHint[24] = "كرين المفضلة رفع جهاز استقبال لاسلكي.";

        ///第二十五关
        LevelHint[25] = "باستخدام مراوح الشحن إلى تغيير اتجاه البخار.";

        ///第二十六关
        LevelHint[26] = "المهمة الأولى هي لنقل الهامستر الصغيرة. \n* تأكد من أن الطعام يوضع أمام الهامستر الصغيرة.";

        ///第二十七关
        LevelHint[27] = "الربيع دون كهرباء يمكن أن ترتد شاحنة.";

        ///第二十八关
        LevelHint[28] = "لا تضع أي شيء (F، 12).";

        ///第二十九关
        LevelHint[29] = "يمكن استخدامها لحفر بطارية توفر طاقة.";

        ///第三十关
        LevelHint[30] = "يجب أن تتحول إلى بخار ثلاث مرات.";

        ///第31关
        LevelHint[31] = "الروبوتات لتفعيل صوت الدقات ذلك";

        ///第32关
        LevelHint[32] = "يجب وضع مرآة بالزيادة (L، 9).";

        ///第33关
        LevelHint[33] = "أربعة قناديل البحر الروبوت مواجهة أربعة ألواح الطاقة الشمسية";

        ///第34关
        LevelHint[34] = "مدفع إيجابي، يجب أن يتم سرد رافعتين في نفسه.";

        ///第35关
        LevelHint[35] = "القوة الرئيسية تمثل الكمثرى عظيم، لا تلمس دائما.";

        ///第36关
        LevelHint[36] = "هل تذكر البديل بندقية كبيرة لذلك؟";

        ///第37关
        LevelHint[37] = "لوحات والجرافات الشمسية في الزاوية اليسرى العليا من السلك هناك. يجب استخدام الارسال ثلاث مرات.";

        ///第38关
        LevelHint[38] = "بوابة أول محاولة وجرافة ثم الوجه.";

        ///第39关
        LevelHint[39] = "لقد كانت رحلة طويلة.";

        ///第40关
        LevelHint[40] = "متغير باعتباره التحكم في الصوت روبوت تشوه ومشغل الموسيقى.";

    }

  /// <summary>
  /// Loads German text in the common layout. The item names at 1–3, 22 and 34 stay in English.
  /// Labels 0–27 are English and only 28 is German.
  /// </summary>
  private static void de()
    {
        // New arrays again; a slot not written below reads null, not the previous language's
        // value.
        ItemName = new string[50];
		ItemDesc = new string[50];
		LevelTitle = new string[50];
		LevelHint = new string[50];
        // Label gets 30 slots, with 29 left unwritten.
        Label = new string[30];
        Label [0] = "PLAY";
        Label [1] = "MUSIC ON";
        Label [2] = "MUSIC OFF";
        Label [3] = "SOUND ON";
        Label [4] = "SOUND OFF";
        Label [5] = "TRACK 1";
        Label [6] = "TRACK 2";
        Label [7] = "TRACK 3";
        Label [8] = "Score";
        Label [9] = "LEVEL BONUS";
        Label [10] = "Incomplete";
        Label [11] = "Completed";
        Label [12] = "Lock";
        Label [13] = "MIN";
        Label [14] = "SEC";
        Label [15] = "POINTS";
        Label [16] = "Time Taken";
        Label [17] = "Time Bonus";
        Label [18] = "TRACK ";
        Label [19] = "Level";
        Label [20] = "Rest Level";
        Label [21] = "Level Menu";
        Label [22] = "Main Menu";
        Label [23] = "Play";
        Label [24] = "Cancel";
        Label [25] = "RATE";
        Label [26] = "Language";
        Label [27] = "SHOP";
        // This is the German prompt at 28; the labels above it are the English set.
        Label [28] = "Entfernen von Anzeigen und schalte alle Ebenen?";
        ///各物体名称
        ItemName[1] = "Wire";
        // 1, 2 and 3 repeat the same wire text.
        ItemDesc[1] = "Draht Übertragung von Elektrizität.";

        ItemName[2] = "Wire";
        ItemDesc[2] = "Draht Übertragung von Elektrizität.";

        ItemName[3] = "Wire";
        ItemDesc[3] = "Draht Übertragung von Elektrizität.";


     
        ItemName[4] = "Sonnenkollektoren";
        ItemDesc[4] = "Licht in Strom setzen kann.";

        ItemName[5] = "Wand";
        ItemDesc[5] = "blockiert die andere Energie (wie Licht, Wind, Dampf, etc.) zusätzlich zu der Ausbreitung der elektrischen Energie, aber sein kann Lift Schiebe- und zerbrechen.";

        ItemName[6] = "Generator";
        ItemDesc[6] = "kann Windenergie, Wasserenergie in Strom setzen.";

        ItemName[7] = "Dampf";
        ItemDesc[7] = "Dampf zur Stromerzeugung.";

        ItemName[8] = "Stromversorgung";
        ItemDesc[8] = "unbegrenzte Mengen an Strom.";
     
        ItemName[9] = "Ende";
        ItemDesc[9] = "Zielebene, die Kraftübertragung in Erfüllung gehen.";

        ItemName[10] = "Glühbirne";
        ItemDesc[10] = "Elektrische Energie in Lichtenergie sich entlang vier Richtungen.";





        ItemName[11] = "Fan";
        ItemDesc[11] = "kann Wind hergestellt werden, die nach links oder rechts ausbreiten, können Sie Wasserdampfteilkanal blasen";

        ItemName[12] = "Kessel";
        ItemDesc[12] = "Macht-Worte ergießen, können Sie auch setzen kann darunter Dampfheizer herzustellen.";

        ItemName[13] = "Heizen";
        ItemDesc[13] = "Der Einsatz von Leistungs Flamme erzeugen kann, und es kann verwendet werden, Dampfkessel zu erzeugen";
      
        ItemName[14] = "Hamster-Generator";
        ItemDesc[14] = "Kleine Hamster Lieblingsessen und Musik";





        ItemName[15] = "Chimes";
        ItemDesc[15] = "Die Nutzung der Wind Musik spielen kann, keinen Strom.";

        ItemName[16] = "Spiegel";
        ItemDesc[16] = "Hier ist der Einfallswinkel gedreht, einen Laser zu drehen";

        ItemName[17] = "Laserempfänger";
        ItemDesc[17] = "kann die Laserleistung nach empfangen.";

        ItemName[18] = "Frühling";
        ItemDesc[18] = "Wenn Elemente ohne Triebfeder abgelegt werden, springt zurück nach umgekehrt wird.";

        ItemName[19] = "Quallen-Roboter";
        ItemDesc[19] = "Bewegen nach links nach der Macht und im Uhrzeigersinn drehen, um 90 ° bewegt aufgetretenen Hindernisse und Mauern";
     
        ItemName[20] = "Fan Charging";
        ItemDesc[20] = "Zuerst haben sie eine volle Ladung zu geben, dann kann ich es nicht verwenden, wenn der Strom";
     
        ItemName[21] = "Lebensmittel";
        ItemDesc[21] = "Ohne die Leistung direkt an den Hamster zu appellieren";




        ItemName[22] = "Music Player";
        ItemDesc[22] = "es die Kraft zu geben, Musik zu spielen, kann die Kraft der Musik nicht mehr gestoppt werden.";

        ItemName[23] = "Spiegel";
        // Slot 23 copies slot 16.
        ItemDesc[23] = "Hier ist der Einfallswinkel gedreht, einen Laser zu drehen";

        ItemName[24] = "ein Laserstrahler";
        ItemDesc[24] = "Verwendung von Power-Laser-Licht zu emittieren.";

        ItemName[25] = "Lenkung";
        ItemDesc[25] = "Links-Rechts-Richtung sie es über und unter dem Gerät auf den Kopf nehmen können nach unten";





        ItemName[26] = "Standby-Strom";
        ItemDesc[26] = "Wenn die Hauptstromversorgung ausgeschaltet ist, wenn Sie Strom zur Verfügung stellen kann";

        ItemName[27] = "wiederaufladbare Taschenlampe";
        ItemDesc[27] = "Zuerst haben sie eine volle Ladung zu geben, dann können Sie es verwenden, wenn kein Strom, sondern nur eine Richtung zu beleuchten.";

        ItemName[28] = "Funksender";
        ItemDesc[28] = "Auf der Suche rund um den Funkempfänger zu übertragen, nachdem der Suchbereich beschränkt hat, unbestimmt zu starten.";

        ItemName[29] = "Portal (Eingang)";
        ItemDesc[29] = "Der Bedarf an Leistung kann die Vorrichtung zum Ausgang auf einem Gitter nichts übertragen werden, wenn sie übertragen werden kann";

      
        ItemName[30] = "Bohrer";
        ItemDesc[30] = "Bohrer das nächste, was bohren können, müssen Sie Strom.";






        ItemName[31] = "magischen Kugel";
        ItemDesc[31] = "geben ihm Kraft, können Sie Ihr Mobil Klick / Flip-Objekte verwenden, die Hauptstrom ignorieren eingeschaltet oder ausgeschaltet ist.";

        ItemName[32] = "Gabelstapler";
        ItemDesc[32] = "Nach dem Einschalten nach links oder rechts Bewegung traf zusätzlich alles zu verkabeln, bis die hinteren Touch Dinge gezogen werden, wieder nach oben";

        ItemName[33] = "Bulldozer";
        ItemDesc[33] = "kann vor ihnen offen stehen.";
     
        ItemName[34] = "Trucks";
        ItemDesc[34] = "Gib es auf elektrische energie, sie tragen einen nichts bewegt.";





        ItemName[35] = "Funkempfänger";
        ItemDesc[35] = "Nach der Funkempfangsleistung";

        ItemName[36] = "Portal (Export)";
        ItemDesc[36] = "erforderliche Leistung kann hier auf das Gerät übertragen werden";

        ItemName[37] = "hüpfenden Ball";
        ItemDesc[37] = "den Boden einer vertikalen Linie der Dinge zerbrechen, kann nur einmal verwendet werden.";

        ItemName[38] = "Kanone";
        ItemDesc[38] = "erregt oder es verwenden, um die Kanone Heizung, verwenden Sie nur einmal zu entzünden.";

        ItemName[39] = "Deformation Roboter";
        ItemDesc[39] = "Nach dem Einschalten in einen nahe gelegenen Vorrichtungen verformt werden kann";

        ItemName[40] = "Kräne";
        ItemDesc[40] = "nach dem Power-Down-Bewegung, schlug Dinge aufgehängt.";
  
        ItemName[41] = "Steuer Roboter klingen";
        // This is the last item description; 42–49 stay null, and the level blocks that follow
        // fill 1–40.
        ItemDesc[41] = "Wenn aktiviert, drückt Dinge nach unten.";







        ///各关卡名称

        ///第一关
        LevelTitle[1] = "Bekannter elektrische Feld";

        ///第二关
        LevelTitle[2] = "grüne Solarzellen";

        ///第三关
        LevelTitle[3] = "simple drei Paare Partner";

        ///第四关
        LevelTitle[4] = "Blockade";

        ///第五关
        LevelTitle[5] = "Wendevorrichtung";

        ///第六关
        LevelTitle[6] = "läuft Wasserfall";

        ///第七关
        LevelTitle[7] = "Laser und Spiegel";

        ///第八关
        LevelTitle[8] = "Wireless-Sender";

        ///第九关
        LevelTitle[9] = "Magic Radio";

        ///第十关
        LevelTitle[10] = "Deformation Roboter";

        ///第十一关
        LevelTitle[11] = "double agent";

        ///第十二关
        LevelTitle[12] = "Killer-rush";

        ///第十三关
        LevelTitle[13] = "urban-Management-Einheit";

        ///第十四关
        LevelTitle[14] = "hüpfenden Ball";

        ///第十五关
        LevelTitle[15] = "double Liquidation";

        ///第十六关
        LevelTitle[16] = "lange Reise";

        ///第十七关
        LevelTitle[17] = "Simple Förderer";

        ///第十八关
        LevelTitle[18] = "Maus Musikliebhaber";

        ///第十九关
        LevelTitle[19] = "Spiegellabyrinth";

        ///第二十关
        LevelTitle[20] = "Alles Gute zum Geburtstag!";

        ///第二十一关
        LevelTitle[21] = "Dynamic Förderer";

        ///第二十二关
        LevelTitle[22] = "Förder Bombe";

        ///第二十三关
        LevelTitle[23] = "Krangegenangriff";

        ///第二十四关
        LevelTitle[24] = "Ladegerät";

        ///第二十五关
        LevelTitle[25] = "Ladung";

        ///第二十六关
        LevelTitle[26] = "Rube Goldberg Machine";

        ///第二十七关
        LevelTitle[27] = "fähigeren";

        ///第二十八关
        LevelTitle[28] = "montiert Tanks";

        ///第二十九关
        LevelTitle[29] = "Standby-Strom";

        ///第30关
        LevelTitle[30] = "Neuverdrahtung";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "Laser-Puzzle";

        ///第33关
        LevelTitle[33] = "unter Wasser !!!";

        ///第34关
        LevelTitle[34] = "Speichern Sie die Tiere";

        ///第35关
        LevelTitle[35] = "magischen Kugel";

        ///第36关
        LevelTitle[36] = "Heizungen spielerisch";

        ///第37关
        LevelTitle[37] = "Portal-Paradoxon";

        ///第38关
        LevelTitle[38] = "magic magic ball";

        ///第39关
        LevelTitle[39] = "Steam art";

        ///第40关
        LevelTitle[40] = "letzten Schuss";

        ///第一关
        LevelHint[1] = "Der Lüfter Draht ist mit der Stromquelle verbunden ist, und der Generator an die Zielleitung verbunden ist, um sicherzustellen, dass sie in der gleichen Zeile sind.";

        ///第二关
        LevelHint[2] = "Zunächst wird eine Lampe, können Sonnenkollektoren Strom erzeugen und dann zu dem Ziel übertragen.";

        ///第三关
        LevelHint[3] = "1) Wasserkocher und einen Generator \n2) Glühbirnen und Solar \n3) Fans und Generatoren ..";

        ///第四关
        LevelHint[4] = "Bulldozer mit dem Solarpanel zu bewegen.";

        ///第五关
        LevelHint[5] = "Wie Heizung Heizungskessel \n\nZeigegerät (nicht ziehen) und klicken Sie dann auf, wo Sie setzen wollen ?.";

        ///第六关
        LevelHint[6] = "Sie können eine Wand verwenden, um die Bulldozer zu stoppen.";

        ///第七关
        LevelHint[7] = "Laser muss linken oder rechten Seite des Empfängers ausgerichtet sein.";

        ///第八关
        LevelHint[8] = "Das drahtlose Gerät den akzeptablen Bereich hat, setzen nicht außer Reichweite.";

        ///第九关
        LevelHint[9] = "Der Funk-Empfänger in (G, 6) in den Bulldozer (G, 5).";

        ///第十关
        LevelHint[10] = "Formwandler Roboter kann sich in einen elastischen Ball setzen";

        ///第十一关
        LevelHint[11] = "LKW oder LKW ...";

        ///第十二关
        LevelHint[12] = "In Dampf (D, 1) auf den Lastwagen (E, 3)";

        ///第十三关
        LevelHint[13] = "Bohrer und LKW-Kombination, Artefakt wirklich ah.";

        ///第十四关
        LevelHint[14] = "Bulldozer in (D, 9).";

        ///第十五关
        LevelHint[15] = "Bulldozer müssen zwei Wände einzureißen, die Verwendung von Lenkung.";

        ///第十六关
        LevelHint[16] = "Lastwagen verladen Dinge gehen wird.";

        ///第十七关
        LevelHint[17] = "Birne muss an einen neuen Ort übertragen werden kann über das Portal ein Zeigegerät zu sehen ..";

        ///第十八关
        LevelHint[18] = "Hamsters wie Musik.";

        ///第十九关
        LevelHint[19] = "In die Zelle D5 zu bohren, und dann in Richtung auf die rechte Seite";

        ///第二十关
        LevelHint[20] = "elastische Kugel kann nicht die Macht bekommen, schauen Sie sich ein paar andere Antriebstechnik, wie zu kommen.";

        ///第二十一关
        LevelHint[21] = "Bulldozer und Wände müssen während der hamster bewegt werden.";

        ///第二十二关
        LevelHint[22] = "Bomben geliefert werden.";

        ///第二十三关
        LevelHint[23] = "Versuchen Sie, einen Zyklus Bombe zu tun.";

        ///第二十四关
        LevelHint[24] = "Crane Favorit hob einen drahtlosen Empfänger.";

        ///第二十五关
        LevelHint[25] = "eine Lade Fans mit der Richtung des Dampfes zu ändern.";

        ///第二十六关
        LevelHint[26] = "Die erste Aufgabe ist es, die kleinen Hamster \n* Stellen Sie sicher, dass das Essen gebracht wird vor einem kleinen Hamster zu bewegen ..";

        ///第二十七关
        LevelHint[27] = "Frühling ohne Strom LKW abprallen kann.";

        ///第二十八关
        LevelHint[28] = "Stellen Sie keine (F, 12).";

        ///第二十九关
        LevelHint[29] = "Batterie kann Energie an den Bohrmeißel bereitzustellen.";

        ///第三十关
        LevelHint[30] = "Sie müssen drehen dreimal zu Dampf.";

        ///第31关
        LevelHint[31] = "robots Stimme zu aktivieren Chimes es.";

        ///第32关
        LevelHint[32] = "Aufwärts Spiegel angeordnet werden muß (L, 9)";

        ///第33关
        LevelHint[33] = "vier Quallen-Roboter Showdown vier Sonnenkollektoren";

        ///第34关
        LevelHint[34] = "positive Kanone, zwei Kräne müssen sich in derselben angegeben werden.";

        ///第35关
        LevelHint[35] = "Hauptleistung stellt eine große Birne, nicht immer es nicht berühren.";

        ///第36关
        LevelHint[36] = "Erinnern Sie sich die große Kanone Alternative zu ihr?";

        ///第37关
        LevelHint[37] = "Die Solarmodule und Bulldozern in die Oben links Draht-Messumformer müssen dreimal verwendet werden.";

        ///第38关
        LevelHint[38] = "ersten Versuch Portal dann Bulldozer Flip ..";

        ///第39关
        LevelHint[39] = "Es war eine lange Reise.";

        ///第40关
        LevelHint[40] = "Als variable Klangregelung Verformung Roboter Robotik und Musik-Player";


    }
    /// <summary>
    /// Loads simplified-Chinese text. Unlike the loaders above, it translates every menu label
    /// 0–28. It writes index 0 of the item tables as string.Empty, and it creates each table just
    /// before filling it: item tables first, Label last. The final contents follow the same index
    /// layout as the other loaders: items 1–41, level titles and hints 1–40.
    /// </summary>
    private static void cn()
    {
        // Only the two item tables are new at this point. LevelTitle, LevelHint and Label still
        // hold the previous language's arrays until their own allocations further down, which
        // matters only to code that runs during this method.
        ItemName = new string[50];
		ItemDesc = new string[50];
        // Slot 0 gets string.Empty here, while every loader except cn() and hk() leaves it null. A
        // caller reading ItemName[0] therefore gets "" under CN and HK and null otherwise, so a
        // null check and an IsNullOrEmpty check give different answers between languages.
        ItemName[0] = string.Empty; ItemDesc[0] = string.Empty;
        // Name and description share one line per item. The index on both sides must match, or a
        // name ends up beside another item's description.
        ItemName[1] = "电线"; ItemDesc[1] = "传输电力的电线。";
        ItemName[2] = "电线"; ItemDesc[2] = "传输电力的电线。";
        ItemName[3] = "电线"; ItemDesc[3] = "传输电力的电线。";


        ItemName[4] = "太阳能板"; ItemDesc[4] = "可以把光能转化为电能。";
        ItemName[5] = "墙面"; ItemDesc[5] = "会阻挡除电能外其他能量（如光，风，蒸汽等）的传播，可以被推拉吊起和砸掉。";
        ItemName[6] = "发电机"; ItemDesc[6] = "可以把风能，水能转化为电能。";
        ItemName[7] = "蒸汽机"; ItemDesc[7] = "利用蒸汽产生电能。";
        ItemName[8] = "主电源"; ItemDesc[8] = "提供无限量的电力。";
        ItemName[9] = "终点"; ItemDesc[9] = "关卡目标，把电力传输过来即可过关。";
        ItemName[10] = "灯泡"; ItemDesc[10] = "把电能转化为光能，沿着上下左右四个方向传播。";

        ItemName[11] = "电风扇"; ItemDesc[11] = "可以制造风，向左或向右传播，也可以把水蒸气吹偏航道";
        ItemName[12] = "水壶"; ItemDesc[12] = "通电的话会往下倒水，你也可以在它下面放上电暖器让它制造水蒸气。";
        ItemName[13] = "电暖气"; ItemDesc[13] = "利用电力可以产生火苗，可以用它和水壶来产生蒸汽。";
        ItemName[14] = "仓鼠发电机"; ItemDesc[14] = "小仓鼠最喜欢食物和音乐了。";

        ItemName[15] = "风铃"; ItemDesc[15] = "利用风能就可以播放音乐，无需电力。";
        ItemName[16] = "镜子"; ItemDesc[16] = "把射到这里的激光转个角度射出去";
        ItemName[17] = "激光接收器"; ItemDesc[17] = "接收到激光后可以发电。";
        ItemName[18] = "弹簧"; ItemDesc[18] = "无需电能。当物品掉到弹簧上，会被反向之后弹回去。";
        ItemName[19] = "水母机器人"; ItemDesc[19] = "通电后向左移动，碰到障碍和墙壁后顺时针旋转90°移动。";
        ItemName[20] = "充电风扇"; ItemDesc[20] = "首先你要给它充满电，然后就可以在没电的时候用它了。";
        ItemName[21] = "食物"; ItemDesc[21] = "无需电力即可直接吸引仓鼠。";

        ItemName[22] = "音乐播放器"; ItemDesc[22] = "给它电能就可以播放音乐，音乐的力量是无法阻挡的。";
        // Slot 23 repeats slot 16 exactly.
        ItemName[23] = "镜子"; ItemDesc[23] = "把射到这里的激光转个角度射出去";
        ItemName[24] = "激光发射器"; ItemDesc[24] = "利用电能来发射激光。";
        ItemName[25] = "转向器"; ItemDesc[25] = "它能把它上方和下方的设备的左右方向颠倒";


        ItemName[26] = "备用电源"; ItemDesc[26] = "当主电源断开的时候可以提供电力。";
        ItemName[27] = "充电手电筒"; ItemDesc[27] = "首先你要给它充满电，然后就可以在没电的时候用它了，不过只能照亮一个方向。";
        ItemName[28] = "无线电发射器"; ItemDesc[28] = "在搜索到周围的接收器后发射无线电，搜索有范围限定，发射无限定。";
        ItemName[29] = "传送门 (入口)"; ItemDesc[29] = "需要电源，可以把设备传送到出口处，上一格没有东西的时候才可以传送。";

        ItemName[30] = "钻头"; ItemDesc[30] = "钻头可以钻掉旁边的东西，需要电力。";

        ItemName[31] = "魔法球"; ItemDesc[31] = "给它电能，你可以用你的点击移动/翻转物体，无视主电源是否开启或关闭。";
        ItemName[32] = "叉车"; ItemDesc[32] = "通电后向左或向右运动，碰到除了导线外的所有东西都会往回拉，直到后方碰到东西为止。";
        ItemName[33] = "推土机"; ItemDesc[33] = "可以把挡在前面的东西推开。";
        ItemName[34] = "货车"; ItemDesc[34] = "给它电能，它将携带上一格任何东西往前移动。";


        ItemName[35] = "无线电接收器"; ItemDesc[35] = "收到无线电后发电。";
        ItemName[36] = "传送门 (出口)"; ItemDesc[36] = "需要电源，可以把设备传送到这里";
        ItemName[37] = "弹力球"; ItemDesc[37] = "砸掉下方一条竖线的东西，只可以使用一次。";
        ItemName[38] = "大炮"; ItemDesc[38] = "给它通电或使用电暖器点燃大炮，只能使用一次。";
        ItemName[39] = "变形机器人"; ItemDesc[39] = "通电后可以变形为附近的设备。";
        ItemName[40] = "吊车"; ItemDesc[40] = "通电后向下运动，碰到东西就吊起来。";

        // 41 is the last item index; 42–49 stay null.
        ItemName[41] = "音控机器人"; ItemDesc[41] = "激活之后，向下推动东西。";







        // LevelTitle is created only after the item tables are full. LevelTitle[0] is never
        // written, so it stays null even though ItemName[0] is "".
        LevelTitle = new string[50];

        // Each title's index is its level number, starting at 1.
        LevelTitle[1] = "初识电箱";
        LevelTitle[2] = "绿色的太阳能电池板";
        LevelTitle[3] = "简单的三对搭档";
        LevelTitle[4] = "突破封锁";
        LevelTitle[5] = "翻转设备";
        LevelTitle[6] = "奔跑的瀑布";
        LevelTitle[7] = "激光和镜子";
        LevelTitle[8] = "无线发射器";
        LevelTitle[9] = "神奇的无线电";
        LevelTitle[10] = "变形机器人";

        LevelTitle[11] = "双重间谍";
        LevelTitle[12] = "夺命狂奔";
        LevelTitle[13] = "城管大队";
        LevelTitle[14] = "弹跳球";
        LevelTitle[15] = "双倍清算";
        LevelTitle[16] = "漫长的旅程";
        LevelTitle[17] = "简易传送器";
        LevelTitle[18] = "老鼠音乐爱好者";
        LevelTitle[19] = "镜子迷宫";
        LevelTitle[20] = "生日快乐！！！";

        LevelTitle[21] = "动态传送器";
        LevelTitle[22] = "炸弹传送器";
        LevelTitle[23] = "吊车的逆袭";
        LevelTitle[24] = "充电器";
        LevelTitle[25] = "充电";
        LevelTitle[26] = "鲁布·戈德堡机械";
        LevelTitle[27] = "能者多劳";
        LevelTitle[28] = "组装坦克";
        LevelTitle[29] = "备用电源";
        LevelTitle[30] = "重新布线";

        LevelTitle[31] = "一闪一闪小星星";
        LevelTitle[32] = "激光解谜";
        LevelTitle[33] = "水下！！！";
        LevelTitle[34] = "拯救动物";
        LevelTitle[35] = "魔法球";
        LevelTitle[36] = "电暖器的傲娇";
        LevelTitle[37] = "传送门悖论";
        LevelTitle[38] = "神奇的魔法球";
        LevelTitle[39] = "蒸汽艺术";
        // Level 40 is the last title; 41–49 are null.
        LevelTitle[40] = "最后一枪";



        // LevelHint has 50 slots like LevelTitle, so a level number that is valid for one is valid
        // for the other.
        LevelHint = new string[50];

        LevelHint[1] = "把风扇的电线连接到电源，并发生器连接到目标线。确保它们都是在同一行。";
        LevelHint[2] = "首先，使用电灯，太阳能板就可以发电然后传输到目标。";
        // The \n escapes split hint 3 into three lines, one per numbered pair.
        LevelHint[3] = "1) 水壶和发电机。\n2) 灯泡和太阳能。\n3) 风扇和发电机。";
        LevelHint[4] = "使用推土机移动太阳能板。";
        // The \n\n leaves an empty line between the question and the instruction.
        LevelHint[5] = "如何用电暖器加热水壶？\n\n点击设备 (不要拖拽) 然后点击要放的地方。";
        LevelHint[6] = "你可以用墙来拦住推土机。";
        LevelHint[7] = "激光必须要对准接收器的左侧或者右侧。";
        LevelHint[8] = "无线设备有接受范围，不要放到范围外面。";
        // Grid coordinates in a hint are plain text; nothing here links them to board positions.
        LevelHint[9] = "将无线接收器放到 (G,6) 将推土机放到 (G,5)。";
        LevelHint[10] = "变形机器人可以把自己变为弹力球";

        LevelHint[11] = "叉车，还是叉车。。。";
        LevelHint[12] = "蒸汽机放到 (D,1) 叉车放到 (E,3)。";
        LevelHint[13] = "钻头和叉车组合起来，真是神器啊。";
        LevelHint[14] = "推土机放到 (D,9)。";
        LevelHint[15] = "推土机需要推倒两堵墙，善用转向器。";
        LevelHint[16] = "货车装了东西才会走。";
        LevelHint[17] = "灯泡必须被传送到一个新的地方。传送门的用法可点击设备查看。";
        LevelHint[18] = "仓鼠喜欢音乐。";
        LevelHint[19] = "把钻头放到D5这一格，然后朝向是右边。";
        LevelHint[20] = "弹力球无法获得电能，看看其他的几个设备怎么把电能传输过来。";

        LevelHint[21] = "推土机必须同时移动仓鼠和墙。";
        LevelHint[22] = "炸弹也可以传送的。";
        LevelHint[23] = "试着做一个循环的炸弹。";
        LevelHint[24] = "吊车最喜欢吊起无线接收器了。";
        LevelHint[25] = "使用充电风扇来改变蒸汽的方向。";
        // The \n starts a second line for the note that begins with the asterisk.
        LevelHint[26] = "第一项任务是移动小仓鼠。\n*确保食物是放在小仓鼠的前面。";
        LevelHint[27] = "弹簧无需电力就可以弹开货车。";
        LevelHint[28] = "不要在(F,12)放任何东西。";
        LevelHint[29] = "可以用电池给钻头提供电力。";
        LevelHint[30] = "必须将蒸汽转向三次。";

        LevelHint[31] = "使用风铃来激活声控机器人吧。";
        LevelHint[32] = "朝上的镜子必须放到(L,9)。";
        LevelHint[33] = "四个水母机器人对决四个太阳能板";
        LevelHint[34] = "正面大炮，两个吊车必须在同一列。";
        LevelHint[35] = "主电源表示鸭梨很大，不要老是摸它。";
        LevelHint[36] = "你还记得发射大炮的备用方案吗？";
        LevelHint[37] = "将太阳能板和推土机放到电线的左上角那里。传送器必须使用三次。";
        LevelHint[38] = "先试试传送门。然后翻转推土机。";
        LevelHint[39] = "这真是一个漫长的旅程。";
        // The last hint is at 40, matching the last title.
        LevelHint[40] = "变形机器人可变身为音控机器人和音乐播放器。";




        // Label is created last. Its 30 slots hold 29 Chinese strings at 0–28, and 29 is left
        // null.
        Label = new string[30];
        // The two spaces between the characters are part of the value, as in labels 25–27.
        Label[0] = "开  始";
        Label[1] = "音乐 开";
        Label[2] = "音乐 关";
        Label[3] = "音效 开";
        Label[4] = "音效 关";
        Label[5] = "音乐 1";
        Label[6] = "音乐 2";
        Label[7] = "音乐 3";
        Label[8] = "分数";
        Label[9] = "关卡奖励";
        Label[10] = "未完成";
        Label[11] = "已完成";
        Label[12] = "锁定";
        Label[13] = "分";
        Label[14] = "秒";
        // Here Label[8] and Label[15] hold the same two characters, while en() uses "Score" and
        // "POINTS" for them.
        Label[15] = "分数";
        Label[16] = "时间";
        Label[17] = "时间奖励";
        // Label[18] keeps a trailing space after its word: it is the text at 5–7 without the
        // number.
        Label[18] = "音乐 ";
        Label[19] = "关卡";
        Label[20] = "重置关卡";
        Label[21] = "关卡菜单";
        Label[22] = "主菜单";
        Label[23] = "开始";
        Label[24] = "取消";
        Label[25] = "评  分";
        Label[26] = "语  言";
        Label[27] = "商  店";
        // Same prompt index, 28, as every other loader.
        Label[28] = "去除广告并且解锁所有关卡?";

    }
    /// <summary>
    /// Loads traditional-Chinese text with the same structure as cn(). It fills the item tables
    /// first, with string.Empty at index 0, then the titles, the hints and the fully translated
    /// labels.
    /// </summary>
    private static void hk()
    {
        // As in cn(), only the item tables are new at this point; the other three fields still
        // point at the previous arrays until they are reassigned below.
        ItemName = new string[50];
		ItemDesc = new string[50];
        // string.Empty at slot 0, the same as cn(); all other loaders leave it null.
        ItemName[0] = string.Empty; ItemDesc[0] = string.Empty;
        ItemName[1] = "電線"; ItemDesc[1] = "傳輸電力的電線。";
        ItemName[2] = "電線"; ItemDesc[2] = "傳輸電力的電線。";
        ItemName[3] = "電線"; ItemDesc[3] = "傳輸電力的電線。";


        ItemName[4] = "太陽能板"; ItemDesc[4] = "可以把光能轉化為電能。";
        ItemName[5] = "墻面"; ItemDesc[5] = "會阻擋除電能外其他能量（如光，風，蒸汽等）的傳播，可以被推拉吊起和砸掉。";
        ItemName[6] = "發電機"; ItemDesc[6] = "可以把風能，水能轉化為電能。";
        ItemName[7] = "蒸汽機"; ItemDesc[7] = "利用蒸汽產生電能。";
        ItemName[8] = "主電源"; ItemDesc[8] = "提供無限量的電力。";
        ItemName[9] = "終點"; ItemDesc[9] = "關卡目標，把電力傳輸過來即可過關。";
        ItemName[10] = "燈泡"; ItemDesc[10] = "把電能轉化為光能，沿著上下左右四個方向傳播。";

        ItemName[11] = "電風扇"; ItemDesc[11] = "可以制造風，向左或向右傳播，也可以把水蒸氣吹偏航道";
        ItemName[12] = "水壺"; ItemDesc[12] = "通電的話會往下倒水，妳也可以在它下面放上電暖器讓它制造水蒸氣。";
        ItemName[13] = "電暖氣"; ItemDesc[13] = "利用電力可以產生火苗，可以用它和水壺來產生蒸汽。";
        ItemName[14] = "倉鼠發電機"; ItemDesc[14] = "小倉鼠最喜歡食物和音樂了。";

        ItemName[15] = "風鈴"; ItemDesc[15] = "利用風能就可以播放音樂，無需電力。";
        ItemName[16] = "鏡子"; ItemDesc[16] = "把射到這裏的激光轉個角度射出去";
        ItemName[17] = "激光接收器"; ItemDesc[17] = "接收到激光後可以發電。";
        ItemName[18] = "彈簧"; ItemDesc[18] = "無需電能。當物品掉到彈簧上，會被反向之後彈回去。";
        ItemName[19] = "水母機器人"; ItemDesc[19] = "通電後向左移動，碰到障礙和墻壁後順時針旋轉90°移動。";
        ItemName[20] = "充電風扇"; ItemDesc[20] = "首先妳要給它充滿電，然後就可以在沒電的時候用它了。";
        ItemName[21] = "食物"; ItemDesc[21] = "無需電力即可直接吸引倉鼠。";

        ItemName[22] = "音樂播放器"; ItemDesc[22] = "給它電能就可以播放音樂，音樂的力量是無法阻擋的。";
        // 23 duplicates 16.
        ItemName[23] = "鏡子"; ItemDesc[23] = "把射到這裏的激光轉個角度射出去";
        ItemName[24] = "激光發射器"; ItemDesc[24] = "利用電能來發射激光。";
        ItemName[25] = "轉向器"; ItemDesc[25] = "它能把它上方和下方的設備的左右方向顛倒";


        ItemName[26] = "備用電源"; ItemDesc[26] = "當主電源斷開的時候可以提供電力。";
        ItemName[27] = "充電手電筒"; ItemDesc[27] = "首先妳要給它充滿電，然後就可以在沒電的時候用它了，不過只能照亮壹個方向。";
        ItemName[28] = "無線電發射器"; ItemDesc[28] = "在搜索到周圍的接收器後發射無線電，搜索有範圍限定，發射無限定。";
        ItemName[29] = "傳送門 (入口)"; ItemDesc[29] = "需要電源，可以把設備傳送到出口處，上壹格沒有東西的時候才可以傳送。";

        ItemName[30] = "鉆頭"; ItemDesc[30] = "鉆頭可以鉆掉旁邊的東西，需要電力。";

        ItemName[31] = "魔法球"; ItemDesc[31] = "給它電能，妳可以用妳的點擊移動/翻轉物體，無視主電源是否開啟或關閉。";
        ItemName[32] = "叉車"; ItemDesc[32] = "通電後向左或向右運動，碰到除了導線外的所有東西都會往回拉，直到後方碰到東西為止。";
        ItemName[33] = "推土機"; ItemDesc[33] = "可以把擋在前面的東西推開。";
        ItemName[34] = "貨車"; ItemDesc[34] = "給它電能，它將攜帶上一格任何東西往前移動。";


        ItemName[35] = "無線電接收器"; ItemDesc[35] = "收到無線電後發電。";
        ItemName[36] = "傳送門 (出口)"; ItemDesc[36] = "需要電源，可以把設備傳送到這裏";
        ItemName[37] = "彈力球"; ItemDesc[37] = "砸掉下方壹條豎線的東西，只可以使用壹次。";
        ItemName[38] = "大炮"; ItemDesc[38] = "給它通電或使用電暖器點燃大炮，只能使用壹次。";
        ItemName[39] = "變形機器人"; ItemDesc[39] = "通電後可以變形為附近的設備。";
        ItemName[40] = "吊車"; ItemDesc[40] = "通電後向下運動，碰到東西就吊起來。";

        // 41 is the last item written.
        ItemName[41] = "音控機器人"; ItemDesc[41] = "激活之後，向下推動東西。";







        // Titles are allocated after the items; title slot 0 stays null.
        LevelTitle = new string[50];

        // Titles are indexed by level number, starting at 1.
        LevelTitle[1] = "初識電箱";
        LevelTitle[2] = "綠色的太陽能電池板";
        LevelTitle[3] = "簡單的三對搭檔";
        LevelTitle[4] = "突破封鎖";
        LevelTitle[5] = "翻轉設備";
        LevelTitle[6] = "奔跑的瀑布";
        LevelTitle[7] = "激光和鏡子";
        LevelTitle[8] = "無線發射器";
        LevelTitle[9] = "神奇的無線電";
        LevelTitle[10] = "變形機器人";

        LevelTitle[11] = "雙重間諜";
        LevelTitle[12] = "奪命狂奔";
        LevelTitle[13] = "城管大隊";
        LevelTitle[14] = "彈跳球";
        LevelTitle[15] = "雙倍清算";
        LevelTitle[16] = "漫長的旅程";
        LevelTitle[17] = "簡易傳送器";
        LevelTitle[18] = "老鼠音樂愛好者";
        LevelTitle[19] = "鏡子迷宮";
        LevelTitle[20] = "生日快樂！！！";

        LevelTitle[21] = "動態傳送器";
        LevelTitle[22] = "炸彈傳送器";
        LevelTitle[23] = "吊車的逆襲";
        LevelTitle[24] = "充電器";
        LevelTitle[25] = "充電";
        LevelTitle[26] = "魯布·戈德堡機械";
        LevelTitle[27] = "能者多勞";
        LevelTitle[28] = "組裝坦克";
        LevelTitle[29] = "備用電源";
        LevelTitle[30] = "重新布線";

        LevelTitle[31] = "壹閃壹閃小星星";
        LevelTitle[32] = "激光解謎";
        LevelTitle[33] = "水下！！！";
        LevelTitle[34] = "拯救動物";
        LevelTitle[35] = "魔法球";
        LevelTitle[36] = "電暖器的傲嬌";
        LevelTitle[37] = "傳送門悖論";
        LevelTitle[38] = "神奇的魔法球";
        LevelTitle[39] = "蒸汽藝術";
        // 40 is the last title; 41–49 are null.
        LevelTitle[40] = "最後壹槍";



        // The hint table has 50 slots, the same as the title table.
        LevelHint = new string[50];

        LevelHint[1] = "把風扇的電線連接到電源，並發生器連接到目標線。確保它們都是在同壹行。";
        LevelHint[2] = "首先，使用電燈，太陽能板就可以發電然後傳輸到目標。";
        // The \n escapes put each numbered pair on its own line.
        LevelHint[3] = "1) 水壺和發電機。\n2) 燈泡和太陽能。\n3) 風扇和發電機。";
        LevelHint[4] = "使用推土機移動太陽能板。";
        // The \n\n leaves an empty line after the question.
        LevelHint[5] = "如何用電暖器加熱水壺？\n\n點擊設備 (不要拖拽) 然後點擊要放的地方。";
        LevelHint[6] = "妳可以用墻來攔住推土機。";
        LevelHint[7] = "激光必須要對準接收器的左側或者右側。";
        LevelHint[8] = "無線設備有接受範圍，不要放到範圍外面。";
        LevelHint[9] = "將無線接收器放到 (G,6) 將推土機放到 (G,5)。";
        LevelHint[10] = "變形機器人可以把自己變為彈力球";

        LevelHint[11] = "叉車，還是叉車。。。";
        LevelHint[12] = "蒸汽機放到 (D,1) 叉車放到 (E,3)。";
        LevelHint[13] = "鉆頭和叉車組合起來，真是神器啊。";
        LevelHint[14] = "推土機放到 (D,9)。";
        LevelHint[15] = "推土機需要推倒兩堵墻，善用轉向器。";
        LevelHint[16] = "貨車裝了東西才會走。";
        LevelHint[17] = "燈泡必須被傳送到壹個新的地方。傳送門的用法可點擊設備查看。";
        LevelHint[18] = "倉鼠喜歡音樂。";
        LevelHint[19] = "把鉆頭放到D5這壹格，然後朝向是右邊。";
        LevelHint[20] = "彈力球無法獲得電能，看看其他的幾個設備怎麽把電能傳輸過來。";

        LevelHint[21] = "推土機必須同時移動倉鼠和墻。";
        LevelHint[22] = "炸彈也可以傳送的。";
        LevelHint[23] = "試著做壹個循環的炸彈。";
        LevelHint[24] = "吊車最喜歡吊起無線接收器了。";
        LevelHint[25] = "使用充電風扇來改變蒸汽的方向。";
        // The \n moves the note to a second line.
        LevelHint[26] = "第壹項任務是移動小倉鼠。\n*確保食物是放在小倉鼠的前面。";
        LevelHint[27] = "彈簧無需電力就可以彈開貨車。";
        LevelHint[28] = "不要在(F,12)放任何東西。";
        LevelHint[29] = "可以用電池給鉆頭提供電力。";
        LevelHint[30] = "必須將蒸汽轉向三次。";

        LevelHint[31] = "使用風鈴來激活聲控機器人吧。";
        LevelHint[32] = "朝上的鏡子必須放到(L,9)。";
        LevelHint[33] = "四個水母機器人對決四個太陽能板";
        LevelHint[34] = "正面大炮，兩個吊車必須在同壹列。";
        LevelHint[35] = "主電源表示鴨梨很大，不要老是摸它。";
        LevelHint[36] = "妳還記得發射大炮的備用方案嗎？";
        LevelHint[37] = "將太陽能板和推土機放到電線的左上角那裏。傳送器必須使用三次。";
        LevelHint[38] = "先試試傳送門。然後翻轉推土機。";
        LevelHint[39] = "這真是壹個漫長的旅程。";
        // The last hint is at 40.
        LevelHint[40] = "變形機器人可變身為音控機器人和音樂播放器。";




        // Label is created last, with 0–28 written and 29 null.
        Label = new string[30];
        // The double space between the two characters is stored as part of the label, the same as
        // at 25–27.
        Label[0] = "開  始";
        Label[1] = "音樂 開";
        Label[2] = "音樂 關";
        Label[3] = "音效 開";
        Label[4] = "音效 關";
        Label[5] = "音樂 1";
        Label[6] = "音樂 2";
        Label[7] = "音樂 3";
        Label[8] = "分數";
        Label[9] = "關卡獎勵";
        Label[10] = "未完成";
        Label[11] = "已完成";
        Label[12] = "鎖定";
        Label[13] = "分";
        Label[14] = "秒";
        // Label[15] holds the same text as Label[8] in this loader.
        Label[15] = "分數";
        Label[16] = "時間";
        Label[17] = "時間獎勵";
        // The trailing space is kept, matching the track labels at 5–7 without their number.
        Label[18] = "音樂 ";
        Label[19] = "關卡";
        Label[20] = "重置關卡";
        Label[21] = "關卡菜單";
        Label[22] = "主菜單";
        Label[23] = "開始";
        Label[24] = "取消";
        Label[25] = "評  分";
        Label[26] = "語  言";
        Label[27] = "商  店";
        // This is the prompt at 28, the same index as in every loader.
        Label[28] = "去除廣告並且解鎖所有關卡?";

    }
    /// <summary>
    /// Loads English text; Init also runs this for every unrecognised code. Its labels 0–27 are the
    /// strings that the pt, hi, ru, fr, es, ar and de loaders reuse unchanged. Index 0 of every
    /// table is left null, unlike in cn() and hk().
    /// </summary>
    private static void en()
    {
        // The item tables are created first; the level and label tables are replaced further down.
        ItemName = new string[50];
		ItemDesc = new string[50];


        ///各物体名称
        ItemName[1] = "Connecting Wire";
        // 1, 2 and 3 share the same name and description.
        ItemDesc[1] = "Current flows through the Wires.";

        ItemName[2] = "Connecting Wire";
        ItemDesc[2] = "Current flows through the Wires.";

        ItemName[3] = "Connecting Wire";
        ItemDesc[3] = "Current flows through the Wires.";


        ItemName[4] = "Solar Panel";
        ItemDesc[4] = "Very effective for catching Light and producing electric power.";

        ItemName[5] = "Block";
        ItemDesc[5] = "Has no effective functions. Like all other devices it is able to block Light, Air, Steam, Water, Bots and any object.";

        ItemName[6] = "Power Generator";
        ItemDesc[6] = "The Power Generator can be activated by the flow of Air or Water.";

        ItemName[7] = "Steam Detector";
        ItemDesc[7] = "Give it some Steam and in return it will produce electric power.";

        ItemName[8] = "Main Power Supply";
        // The \" escapes put literal double quotes around ON and OFF in the stored text.
        ItemDesc[8] = "Provides unlimited amount of power. Switch it \"ON\" to generate power and switch it \"OFF\" before moving any items.";

        ItemName[9] = "Target";
        ItemDesc[9] = "The Target to reach the current. Figure it out how to give it power and you are done!";

        ItemName[10] = "Light Bulb";
        ItemDesc[10] = "Just add electricity to produce Light. Light travels straight to the four directions. Up, left, right and down.";


        ItemName[11] = "Electric Fan";
        ItemDesc[11] = "Produces Air. Air flows rightward or leftward. Also Air can be used to push Steam.";

        ItemName[12] = "Kettle Full of Water";
        ItemDesc[12] = "Give it power and it will start pouring Water. You can also put it above a Heater to generate Steam.";

        ItemName[13] = "Electric Heater";
        ItemDesc[13] = "Provide some electricity to it, it will create Fire!";

        ItemName[14] = "Hamster in the Wheel";
        ItemDesc[14] = "The little Hamster loves Food and Music.";


        ItemName[15] = "Wind Chime";
        ItemDesc[15] = "With the flow of Air it makes Music. Requires no power.";

        ItemName[16] = "Mirror";
        ItemDesc[16] = "Requires no power. Reflects Laser Light 90 degrees. Has no effect on any other kind of Light.";

        ItemName[17] = "Laser Feeder";
        ItemDesc[17] = "Absorbs Laser through its red optical port and generates power. Provide it Laser from left side or right side.";

        ItemName[18] = "Spring";
        ItemDesc[18] = "Requires no power. If any moving object hits it, the direction of that moving object is changed.";

        ItemName[19] = "Jellyfish Bot";
        ItemDesc[19] = "Give it power. It never stops and everytime it finds an obstacle it changes path to the clockwise direction. Has no effective functions other than a moving Blocker.";

        ItemName[20] = "Charger Fan";
        ItemDesc[20] = "First, feed it a little power to charge it up. Then, you'll need to kill its power to produce flow of Air.";

        ItemName[21] = "Food";
        ItemDesc[21] = "This item requires no power. Put it in front of a Hamster to lure him.";


        ItemName[22] = "Music Station";
        ItemDesc[22] = "It plays Music as soon as you give it power. Nothing can block the flow of Music in the air.";

        ItemName[23] = "Mirror";
        // Index 23 repeats index 16, both name and description.
        ItemDesc[23] = "Requires no power. Reflects Laser Light 90 degrees. Has no effect on any other kind of Light.";

        ItemName[24] = "Laser Device";
        ItemDesc[24] = "Feed it power and it will fire off Laser Light.";

        ItemName[25] = "Rotating Tool";
        ItemDesc[25] = "Give it power and it will flip the object located just above or below it.";


        ItemName[26] = "IPS Battery Pack";
        ItemDesc[26] = "Unleash the unlimited power of the Battery Pack by providing it a little power at first. It can then serve as a battery back up after the original power is removed.";

        ItemName[27] = "Charger Flash Light";
        ItemDesc[27] = "First, feed it a little power to charge it up. Then, you'll need to kill its power to generate Light. The Light will only travel in one direction.";

        ItemName[28] = "Wireless Current Sender";
        ItemDesc[28] = "Give it power, it will transfer the current to the Receiver in a signal form. Has a short range.";

        ItemName[29] = "Teleporter (Sender)";
        ItemDesc[29] = "Requires power. It teleports(sends) the object from its upper grid to the Receiver.";


        ItemName[30] = "Drill Machine";
        ItemDesc[30] = "The Drill Machine demolishes the device next to it. Requires power.";




        ItemName[31] = "Magic Orb";
        ItemDesc[31] = "Give it power. You'll be able to move/flip objects with your mouse as usual, no matter whether the power is ON or OFF.";

        ItemName[32] = "Puller Bot";
        ItemDesc[32] = "Give it power. It runs forward and pulls backward the object it finds first.";

        ItemName[33] = "Push Bot";
        ItemDesc[33] = "Give it power to move forward. It is able to push forward one object on its path.";
     
        ItemName[34] = "Carrier Bot";
        ItemDesc[34] = "Give it power to start moving. It will go forward and carry any object it will find just above it.";



        ItemName[35] = "Wireless Current Receiver";
        ItemDesc[35] = "Receives wireless current signal from the Transmitter and generates power on its base.";

        ItemName[36] = "Teleporter (Receiver)";
        ItemDesc[36] = "Requires power. It receives the object from the Sender and makes the object appear in the grid just above it. The upper grid must be empty to complete the teleportation.";

        ItemName[37] = "Ball Dropper";
        ItemDesc[37] = "Give it power to release a heavy metal ball. The ball goes downward and detaches everything in its path.";

        ItemName[38] = "Cannon";
        ItemDesc[38] = "Give it power or place a Heater beside it. It will fire the ball of death! Fires only once.";

        ItemName[39] = "Spy Bot";
        ItemDesc[39] = "This smart bot is able to transform itself to any other devices. Requires power. Has a short range.";

        ItemName[40] = "Heli Bot";
        ItemDesc[40] = "Give it power. It goes downward and starts pulling up the object it finds first.";
  
        ItemName[41] = "Sound Bot";
        // This is the last item; ItemName[42] through [49] stay null.
        ItemDesc[41] = "Activate the bot with Music. It goes downward and pushes objects downward.";
    






        // The title table is created only after the items are written. Slot 0 and slots 41–49 stay
        // null.
        LevelTitle = new string[50];
		///各关卡名称

        ///第一关
        LevelTitle[1] = "The Beginning";

        ///第二关
        LevelTitle[2] = "Green Solar Panel";

        ///第三关
        LevelTitle[3] = "Easy Three Pairs";

        ///第四关
        LevelTitle[4] = "Introducing Blocking";

        ///第五关
        LevelTitle[5] = "Flipping Objects";

        ///第六关
        LevelTitle[6] = "Running Falls";

        ///第七关
        LevelTitle[7] = "Laser and Mirrors";

        ///第八关
        LevelTitle[8] = "The Wireless Towers";

        ///第九关
        LevelTitle[9] = "Tower Goes Up";

        ///第十关
        LevelTitle[10] = "Little Spy";

        ///第十一关
        LevelTitle[11] = "Double Spying";

        ///第十二关
        LevelTitle[12] = "Run Hamster, Run";

        ///第十三关
        LevelTitle[13] = "The Demolishers";

        ///第十四关
        LevelTitle[14] = "Bouncing Ball";

        ///第十五关
        LevelTitle[15] = "Double Clearing";

        ///第十六关
        LevelTitle[16] = "Long Journey";

        ///第十七关
        LevelTitle[17] = "Easy Teleportation";

        ///第十八关
        LevelTitle[18] = "Music Lover Mouse";

        ///第十九关
        LevelTitle[19] = "Mirror Maze";

        ///第二十关
        LevelTitle[20] = "Happy Birthday !!!";

        ///第二十一关
        LevelTitle[21] = "Dynamic Teleportation";

        ///第二十二关
        LevelTitle[22] = "Bomb Teleportation";

        ///第二十三关
        LevelTitle[23] = "Bad HeliBots";

        ///第二十四关
        LevelTitle[24] = "Charging Device";

        ///第二十五关
        LevelTitle[25] = "More Charging";

        ///第二十六关
        LevelTitle[26] = "Rube Goldberg Machine";

        ///第二十七关
        LevelTitle[27] = "One Bot, So Much Task";

        ///第二十八关
        LevelTitle[28] = "Build A Tank";

        ///第二十九关
        LevelTitle[29] = "Battery Power";

        ///第30关
        LevelTitle[30] = "Re-Routing";

        ///第31关
        LevelTitle[31] = "Twinkle Twinkle Little Star";

        ///第32关
        LevelTitle[32] = "Laser Puzzle";

        ///第33关
        LevelTitle[33] = "Under Water !!!";

        ///第34关
        LevelTitle[34] = "Save The Animals";

        ///第35关
        LevelTitle[35] = "Magic Orb";

        ///第36关
        LevelTitle[36] = "Trouble With Heater";

        ///第37关
        LevelTitle[37] = "Teleporter Paradox";

        ///第38关
        LevelTitle[38] = "Half Way Magical";

        ///第39关
        LevelTitle[39] = "Art of Steam";

        ///第40关
        LevelTitle[40] = "The Last Shot";
        // Hints 1–40 follow. Hints 3, 5, 12 and 26 contain \n line breaks, and hint 5 has two in a
        // row, which gives an empty line.
        LevelHint = new string[50];



        ///第一关
        LevelHint[1] = "Put the Fan on the wire connecting to the Power, and the Generator to the wire connecting to the Target. Make sure they both are in the same row.";

        ///第二关
        LevelHint[2] = "First, use a Light and Solar Panel pair to reach electricity to the middle wire. Then to the Target.";

        ///第三关
        LevelHint[3] = "1) Kettle and Generator pair.\n2) Light and Solar Panel pair.\n3) Fan and Generator pair.";

        ///第四关
        LevelHint[4] = "Use the Puller Bot to move the Solar Panel.";

        ///第五关
        LevelHint[5] = "How about heating the Kettle with the Heater?\n\nClick on an item (don't drag) to change its direction.";

        ///第六关
        LevelHint[6] = "You can use the Block to stop a Push Bot.";

        ///第七关
        LevelHint[7] = "Laser must enter the Laser Feeder from the right side or the left side.";

        ///第八关
        LevelHint[8] = "Put the Receiver Tower within the range of the Sender Tower.";

        ///第九关
        LevelHint[9] = "Put the Wireless Receiver at (G,6) and the Push Bot at (G,5).";

        ///第十关
        LevelHint[10] = "The Spy Bot should change itself to a Ball Dropper.";

        ///第十一关
        LevelHint[11] = "Puller Bot and Puller Bot...";

        ///第十二关
        LevelHint[12] = "Steam Detector at (D,1) and Push Bot at (E,3).\nThat'd be good enough.";

        ///第十三关
        LevelHint[13] = "Drill Machine and the Push Bot pair is a great demolishing machine.";

        ///第十四关
        LevelHint[14] = "Push Bot at (D,9) facing left.";

        ///第十五关
        LevelHint[15] = "The Push Bot must clear both the two Blockers. Use the Rotating Tool to flip.";

        ///第十六关
        LevelHint[16] = "The Carrier Bot should start its journey going left.";

        ///第十七关
        LevelHint[17] = "The Light Bulb must be teleported to a new place. Read the description of the Sender and Receiver Teleporter.";

        ///第十八关
        LevelHint[18] = "Hamsters love Music.";

        ///第十九关
        LevelHint[19] = "This level is easy, though it looks clumsy. Place the Drill Machine at (D,5) facing rightward.";

        ///第二十关
        LevelHint[20] = "Current MUST NOT reach the Ball Dropper. Use all those six Windchimes to block Light, Air and Water.";

        ///第二十一关
        LevelHint[21] = "Easy level. Almost everything is placed. The Push Bot must move both the Hamster and the Block. Do teleportation.";

        ///第二十二关
        LevelHint[22] = "Bombs can be teleported as well.";

        ///第二十三关
        LevelHint[23] = "Don't try dirty solution. Try making a bomb loop.";

        ///第二十四关
        LevelHint[24] = "The HeliBot loves to pull the Wireless Receiver up.";

        ///第二十五关
        LevelHint[25] = "Use the Charger Fan to shift the flow of Steam.";

        ///第二十六关
        LevelHint[26] = "First task is to move the little Hamster.\n*Make sure the Hamster looks towards the Food, not behind it.";

        ///第二十七关
        LevelHint[27] = "The Spring can flip the Carrier Bot and it requires no power.";

        ///第二十八关
        LevelHint[28] = "Do not put anything at (F,12).";

        ///第二十九关
        LevelHint[29] = "Use the Battery to keep up the Drill Machine.";

        ///第三十关
        LevelHint[30] = "You have to re-route the Steam three times to reach the destination.";

        ///第31关
        LevelHint[31] = "Activate the Sound Bot with the Wind Chime. A long clockwise journey for the Music Station.";

        ///第32关
        LevelHint[32] = "The upfacing Mirror will go to the (L,9) grid.";

        ///第33关
        LevelHint[33] = "Four Jellyfishes to block four Solar Panels.";

        ///第34关
        LevelHint[34] = "Right facing Cannon. Both the two HeliBots will go to the same column.";

        ///第35关
        LevelHint[35] = "Gotta do a lot of tasks with the Tap while the main power is turned ON.";

        ///第36关
        LevelHint[36] = "Do you remember the alternative method of firing the Cannon?";

        ///第37关
        LevelHint[37] = "Put the Solar Panel and Push Bot at the top left wire. The Teleporters must be used three times.";

        ///第38关
        LevelHint[38] = "First play with the Teleporters. Then flip the PushBot only once and the level will be passed.";

        ///第39关
        LevelHint[39] = "It's a long clockwise journey for the Wireless Current Receiver.";

        ///第40关
        LevelHint[40] = "Spy Bots are Sound Bot and Music Station. Think clockwise.";

        // Label is created last, so during this method the table holds the previous language's
        // labels right up to this point.
        Label = new string[30];
        // Labels 0–27 written here are the same strings that seven other loaders reuse at those
        // indices.
        Label[0] = "PLAY";
		Label[1] = "MUSIC ON";
		Label [2] = "MUSIC OFF";
		Label[3] = "SOUND ON";
		Label[4] = "SOUND OFF";
		Label[5] = "TRACK 1";
		Label[6] = "TRACK 2";
		Label[7] = "TRACK 3";
		Label[8] = "Score";
		Label[9] = "LEVEL BONUS";
		Label[10] = "Incomplete";
		Label[11] = "Completed";
		Label[12] = "Lock";
		Label[13] = "MIN";
		Label[14] = "SEC";
		Label[15] = "POINTS";
		Label[16] = "Time Taken";
		Label[17] = "Time Bonus";
		// The trailing space is part of Label[18]; appending 1 gives "TRACK 1", the same as
		// Label[5].
		Label[18] = "TRACK ";
		Label[19] = "Level";
		Label[20] = "Rest Level";
		Label[21] = "Level Menu";
		Label[22] = "Main Menu";
		Label[23] = "Play";
		Label[24] = "Cancel";
		Label[25] = "RATE";
		Label[26] = "Language";
		Label[27] = "SHOP";
		// This is the prompt at 28; Label[29] is never written, so it stays null.
		Label[28] = "Remove ads and unlock all levels?";
    }
}
