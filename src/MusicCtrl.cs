/*
 * Central audio player. It is a singleton set in Awake, and it maps soundEffect ids to clips
 * assigned in the inspector. Effects play on a pool of AudioSources that grows when needed, while
 * scene background and roulette music each use their own looping source. Settings flags gate most
 * playback. Scene music picks a clip by SceneType. Once LoadSceneAssetCtrl.isLoadScene2 is set, a
 * scene script supplies the clip through BGMusicPlayScene2, and the general paths only resume it
 * or skip.
 */
using UnityEngine;
using System.Collections.Generic;

public class MusicCtrl : MonoBehaviour {

    /// <summary>
    /// GetBgClip indexes this list by the integer value of SceneType, so its order must follow
    /// those enum values.
    /// </summary>
    public List<AudioClip> SceneBGMusic;//主场景上方和下方背景音乐
    public AudioClip background;

    AudioClip bg_club;
    AudioClip bg_park;
    AudioClip bg_beach;
    AudioClip bg_forest;
    AudioClip bg_villa;
    AudioClip bg_remains;
    public static int MAX_NUM = 4;
    //宝箱音效
	public AudioClip main_Chest;
	public AudioClip chest_bg;
	public AudioClip chest_fall;
	public AudioClip chest_shake;
	public AudioClip chest_open;
	public AudioClip chest_card;
    public AudioClip chest_newcard;
	public AudioClip chest_progress;
	public AudioClip reward_bomb;
	public AudioClip collect_coin;
	public AudioClip collect_diamond;
	public AudioClip collect_card;	
	//通用
	public AudioClip main_click;
	public AudioClip main_close;
	public AudioClip main_rank;
    // 比赛
    public AudioClip game_ready;
	public AudioClip game_go;
	public AudioClip game_finish;
	public AudioClip target_one;
	public AudioClip target_two;
	public AudioClip target_three;
	public AudioClip target_four;
	public AudioClip target_five;
	public AudioClip target_six;
	public AudioClip target_seven;
	public AudioClip target_eight;
	public AudioClip target_nine;
	public AudioClip target_ten;
	public AudioClip target_great;
	public AudioClip target_perfect;
	public AudioClip target_wonderful;
	public AudioClip target_fantastic;
	public AudioClip target_unbelievable;
	//弓箭手游戏内
	public AudioClip game_drawbowfirst;
	public AudioClip game_drawbow;
	public AudioClip game_charge;
	public AudioClip game_shoot;
	public AudioClip game_arrowfly;
	public AudioClip game_bingo;
	public AudioClip game_balloon;
	public AudioClip game_bottle;
	public AudioClip game_fruit;
	public AudioClip game_volleyball;
	public AudioClip game_tips;
	public AudioClip game_star;
	public AudioClip game_clock;
	public AudioClip game_clap1;
	public AudioClip game_clap2;
	public AudioClip game_clap3;
	public AudioClip game_clap4;
	public AudioClip game_miss;
    //冲刺赛计时声音
    public AudioClip chongci_game_clock;
	public AudioClip game_round;
	public AudioClip game_part1;
	public AudioClip game_part2;
	public AudioClip game_part3;
	//轮盘转盘
	public AudioClip bg_roulette;
	public AudioClip roulette_turn;
	public AudioClip roulette_win;
	public AudioClip roulette_bigwin;
    //匹配界面
    public AudioClip matching_enter;
	public AudioClip matching_search;
	public AudioClip matching_trophy;
	public AudioClip matching_chest;
	public AudioClip matching_success;
    //结算界面
    public AudioClip result_addscore;
    public AudioClip result_win;
    public AudioClip result_lose;
    public AudioClip result_matchwin;
    //装备升级音效
    public AudioClip equip_upgrade;
    public AudioClip equip_number;
    public AudioClip equip_number1;

    /// <summary>
    /// Awake sets this and Instance reads it; an object that wakes later replaces it.
    /// </summary>
    private static MusicCtrl instance;

	public AudioSource BGSoundContral;
	/// <summary>
	/// The effect pool grows when every member is busy. Entry 0 is the template for clones, so the
	/// list needs at least one source.
	/// </summary>
	public List<AudioSource> EffectSoundContral;
	public AudioSource rouletteBGSoundContral;
    /// <summary>
    /// init fills this once. A missing id or a null clip makes PlayEffectSound do nothing.
    /// </summary>
    Dictionary<soundEffect, AudioClip> map;

    void init() {
        // Dictionary.Add throws on a duplicate key, so each soundEffect id may be added only once.
        map = new Dictionary<soundEffect,AudioClip>();
        map.Add(soundEffect.main_click, main_click);
		map.Add(soundEffect.main_close, main_close);
		map.Add(soundEffect.main_rank, main_rank);
		map.Add(soundEffect.game_ready, game_ready);
		map.Add(soundEffect.game_go, game_go);
		map.Add(soundEffect.target_one, target_one);
		map.Add(soundEffect.target_two, target_two);
		map.Add(soundEffect.target_three, target_three);
		map.Add(soundEffect.target_four, target_four);
		map.Add(soundEffect.target_five, target_five);
		map.Add(soundEffect.target_six, target_six);
		map.Add(soundEffect.target_seven, target_seven);
		map.Add(soundEffect.target_eight, target_eight);
		map.Add(soundEffect.target_nine, target_nine);
		map.Add(soundEffect.target_ten, target_ten);
		map.Add(soundEffect.target_great, target_great);
		map.Add(soundEffect.target_perfect, target_perfect);
		map.Add(soundEffect.target_wonderful, target_wonderful);
		map.Add(soundEffect.target_fantastic, target_fantastic);
		map.Add(soundEffect.target_unbelievable, target_unbelievable);
		map.Add(soundEffect.game_drawbowfirst, game_drawbowfirst);
		map.Add(soundEffect.game_drawbow, game_drawbow);
		map.Add(soundEffect.game_charge, game_charge);
		map.Add(soundEffect.game_shoot, game_shoot);
		map.Add(soundEffect.game_arrowfly, game_arrowfly);
		map.Add(soundEffect.game_bingo, game_bingo);
		map.Add(soundEffect.game_balloon, game_balloon);
		map.Add(soundEffect.game_bottle, game_bottle);
		map.Add(soundEffect.game_fruit, game_fruit);
		map.Add(soundEffect.game_volleyball, game_volleyball);
		map.Add(soundEffect.game_tips, game_tips);
		map.Add(soundEffect.game_star, game_star);
        map.Add(soundEffect.chongci_game_clock, chongci_game_clock);
		map.Add(soundEffect.game_clock, game_clock);
		map.Add(soundEffect.game_clap1, game_clap1);
		map.Add(soundEffect.game_clap2, game_clap2);
		map.Add(soundEffect.game_clap3, game_clap3);
		map.Add(soundEffect.game_clap4, game_clap4);
		map.Add(soundEffect.game_finish, game_finish);
		map.Add(soundEffect.game_miss, game_miss);
		map.Add(soundEffect.game_round, game_round);
		map.Add(soundEffect.game_part1, game_part1);
		map.Add(soundEffect.game_part2, game_part2);
		map.Add(soundEffect.game_part3, game_part3);
		map.Add(soundEffect.bg_roulette, bg_roulette);
		map.Add(soundEffect.roulette_turn, roulette_turn);
		map.Add(soundEffect.roulette_win, roulette_win);
		map.Add(soundEffect.roulette_bigwin, roulette_bigwin);
		map.Add(soundEffect.main_Chest, main_Chest);
		map.Add(soundEffect.chest_bg, chest_bg);
		map.Add(soundEffect.chest_fall, chest_fall);
		map.Add(soundEffect.chest_shake, chest_shake);
		map.Add(soundEffect.chest_open, chest_open);
		map.Add(soundEffect.chest_card, chest_card);
		map.Add(soundEffect.chest_progress, chest_progress);
		map.Add(soundEffect.chest_newcard, chest_newcard); 
		map.Add(soundEffect.reward_bomb, reward_bomb);
		map.Add(soundEffect.collect_coin, collect_coin);
		map.Add(soundEffect.collect_diamond, collect_diamond);
		map.Add(soundEffect.collect_card, collect_card);
        // The result_addscore id plays the game_star clip; the result_addscore field is not put in
        // the map.
        map.Add(soundEffect.result_addscore, game_star);
        map.Add(soundEffect.result_win, result_win);
        map.Add(soundEffect.result_lose, result_lose);
        map.Add(soundEffect.result_matchwin, result_matchwin);
        map.Add(soundEffect.equip_upgrade, equip_upgrade);
        map.Add(soundEffect.equip_number, equip_number);
        map.Add(soundEffect.equip_number1, equip_number1);

		map.Add(soundEffect.matching_enter, matching_enter);
		map.Add(soundEffect.matching_search, matching_search);
		map.Add(soundEffect.matching_trophy, matching_trophy);
		map.Add(soundEffect.matching_chest, matching_chest);
		map.Add(soundEffect.matching_success, matching_success);
    }

	/// <summary>
	/// This runs before any Start, so other scripts can play sounds from their own Start.
	/// </summary>
	void Awake() {
        instance = this;

        init();
	}



	public static MusicCtrl Instance
	{
		set { instance = value; }
		get
		{
			if (instance == null)
			{
				// Logs an error but still returns null when no MusicCtrl has woken.
				Debug.LogError("MusicCtrl.Instance == null!");
			}

			return instance;
		}
	}



	// 获取空闲的音效播放源
	AudioSource GetFreeSource() {
		// Returns the first source, in list order, that is not playing. Returns null when all are
		// busy or the list is empty.
		for(int i = 0; i < EffectSoundContral.Count; i ++) {
			if(! EffectSoundContral[i].isPlaying) {
				return EffectSoundContral[i];
			}
		}

		return null;
	}
    
    public void PlayEffectSound(soundEffect audioClipId, float volume = 1, float pitch = 1, bool isLoop = false) {
        // GetSettingData.settingData must be loaded before the first call.
        if (!GetSettingData.settingData.effect_musicOn)
        {
            return ;
        }
		// Unknown ids and unassigned clips return quietly here.
		if(! map.ContainsKey(audioClipId) || null == map[audioClipId]) {
			return ;
		}
        AudioClip audioClip = map[audioClipId];
        if (audioClip != null)
		{

			AudioSource audioSource = GetFreeSource();

			// A clone copies the template's settings, sits beside it under the same parent and
			// stays in the pool, so the pool never shrinks.
			if(audioSource == null) {
				// 如果所有音效都在播放，就复制一个新的播放源。
				GameObject go = Instantiate(EffectSoundContral[0].gameObject, Vector3.zero, Quaternion.identity) as GameObject;
				go.transform.parent = EffectSoundContral[0].transform.parent;

				audioSource = go.GetComponent<AudioSource>();
				EffectSoundContral.Add(audioSource);
			}

			if(null != audioSource) {
                // Volume, pitch and loop are set on every call, because pooled sources keep the
                // values from their last use.
                audioSource.clip = audioClip;
				audioSource.volume = volume;
				audioSource.pitch = pitch;
				audioSource.loop = isLoop;
				audioSource.Play();
			}
		}
		else
		{
			Debug.LogError(" Sound Manager play2D, the audio clip is null");
		}
    }

	/// <summary>
	/// Stops every pooled source holding this clip, looping or not, and clears its clip.
	/// </summary>
	public void StopLoopEffectSound(soundEffect audioClipId) {
        if (null == map || !map.ContainsKey(audioClipId)) {
			return ;
		}
        AudioClip audioClip = map[audioClipId];
        if (audioClip != null) {
			for(int i = 0; i < EffectSoundContral.Count; i ++) {
				if(EffectSoundContral[i].clip == audioClip) {
					EffectSoundContral[i].Stop();
                    EffectSoundContral[i].clip = null;
				}
			}
		}
	}

    //停止所有循环音效
    public void StopAllLoopEffectSound()
    {
        // Only sources with loop set are stopped; one-shot effects finish playing.
        for (int i = 0; i < EffectSoundContral.Count; ++i)
        {
            if (EffectSoundContral[i].loop == true)
            {
                EffectSoundContral[i].Stop();
                EffectSoundContral[i].clip = null;
            }
        }
    }
    // 背景乐曲

    AudioClip GetBgClip(SceneType sceneType)
    {
        // Each listed scene type indexes SceneBGMusic by its own value, and a list that is too
        // short gives null, so nothing plays. Every other type, including UI, uses background.
        switch (sceneType)
        {
            case SceneType.S_City:
            case SceneType.S_Park:
            case SceneType.S_Beach:
            case SceneType.S_Forest:
            case SceneType.S_Aurora:
            case SceneType.S_Egypt:
                
                if (SceneBGMusic.Count > (int)sceneType)
                {
                    return SceneBGMusic[(int)sceneType];
                }
                else
                {
                    return null;
                }
            default:
                return background;
        }
    }

	//播放背景音乐
    public void BGMusciSoundPlay()
    {
        // UI, transition and first loading all use the UI music. After scene 2 has loaded, the
        // clip set by BGMusicPlayScene2 is resumed. Otherwise the current scene's clip is chosen.
        if ((LoadSceneCtrl.GetSceneType() == SceneType.UI) || (LoadSceneCtrl.GetSceneType() == SceneType.SceneTransition) || (LoadSceneCtrl.GetSceneType() == SceneType.FirstLoading))
        {
            BGMusciSoundPlay(SceneType.UI);
        }
        else if (LoadSceneAssetCtrl.isLoadScene2 == true && LoadSceneCtrl.GetSceneType() != SceneType.UI)
        {
            if (null != BGSoundContral)
            {
                if (BGSoundContral.clip!= null)
                {
                    BGSoundContral.Play();
                } 
            }
          
            
        }
        else
        {
            BGMusciSoundPlay(LoadSceneCtrl.GetSceneType());
        }
    }

    public void BGMusciSoundPlay(SceneType sceneType) {
        if (!GetSettingData.settingData.musicOn)
        {
            return;
        }
        if (null == GetBgClip(sceneType))
        {
            return;
        }
        // After scene 2 has loaded, only the UI music may replace the clip that the scene
        // supplied.
        if (LoadSceneAssetCtrl.isLoadScene2 == true && sceneType != SceneType.UI)
        {
            return;
        }

        BGSoundContral.clip = GetBgClip(sceneType);
		BGSoundContral.loop = true;
		BGSoundContral.Play();
	}

    //等场景2加载完之后，播放场景2的音乐，通过场景挂的脚本-begin
    public void BGMusicPlayScene2(AudioClip clip)
    {
        // The clip is stored even when music is off, so a later resume in BGMusciSoundPlay() finds
        // it. Playback starts only when musicOn is set.
        if (null != BGSoundContral && clip != null )
        {
            BGSoundContral.clip = clip;
            BGSoundContral.loop = true;
        }
        if (!GetSettingData.settingData.musicOn)
        {
            return;
        }
        
      
        if (null != BGSoundContral)
        {
            if (BGSoundContral.clip != null)
            {
                BGSoundContral.Play();
            }
        }
    }

    //等场景2加载完之后，播放场景2的音乐，通过场景挂的脚本-end


    //背景音乐音量调节
    public void ChangeBGMusciVolume(float Volume)
    {
		// Affects only the scene background source, not the roulette or effect sources.
		BGSoundContral.volume = Volume;
	}

    //暂停或打开背景和转盘音乐播放
	public void BGMusciSoundCtrl(bool isOn) {
		// Turning on only re-enables both sources; this method makes no explicit Play call.
		if(isOn) {
            rouletteBGSoundContral.enabled = true;
            BGSoundContral.enabled = true;
		} else {
            rouletteBGSoundContral.Pause();
            rouletteBGSoundContral.enabled = false;
			BGSoundContral.Pause();
            BGSoundContral.enabled = false;
		}
	}

    public void EffectMusciSoundStop(bool isOn)
    {
        // true re-enables every pooled source without playing it; false stops, clears and disables
        // each one.
        for (int i = 0; i < EffectSoundContral.Count; ++i)
        {
            if (isOn)
            {
                EffectSoundContral[i].enabled = true;
            }
            else
            {
                EffectSoundContral[i].Stop();
                EffectSoundContral[i].clip = null;
                EffectSoundContral[i].enabled = false;
            }
        }
    }

    //转盘背景音乐播放
    public void RouletteBGSoundPlay(soundEffect bgType, float volume = 1) {

        if (!GetSettingData.settingData.musicOn)
        {
            return;
        }
        // Indexes map directly, so bgType must be a key of map. A mapped null clip plays nothing.
        rouletteBGSoundContral.clip = map[bgType];
        rouletteBGSoundContral.volume = volume;
		rouletteBGSoundContral.loop = true;
		rouletteBGSoundContral.Play();
	}

    public void RouletteBGSoundStop() {
        // Clearing the clip as well as stopping leaves the roulette source idle until
        // RouletteBGSoundPlay runs again.
        rouletteBGSoundContral.clip = null;
        rouletteBGSoundContral.Stop();
	}
}
