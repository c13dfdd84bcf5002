/*
 * Drives the in-game HUD: Start shows the game UI, hides the final and pause screens, and writes
 * the first kill count and HP bar width. Update then handles touches and redraws both each frame.
 * A new touch is cast as a ray from the main camera. If it hits one of the four retry or home
 * buttons, the target scene name goes into a static field and the "loading" scene is opened.
 */
using UnityEngine;

[System.Serializable]
public class GameHud : MonoBehaviour
{
    public GameObject gameui;		// 遊戲UI元件
    public GameObject finalui;		// 結算畫面元件
    public GameObject pauseui;		// 暫停畫面元件
    public GameObject retry_button;	// 重新開始
    public GameObject home_button;	// 回首頁
    public GameObject retry2_button;	// 重新開始
    public GameObject home2_button;	// 回首頁
    public GameObject enemy_score;	// 敵機數量
    public GameObject hp_bar;		// HP吧
    /// <summary>
    /// Start replaces any value set in the Inspector with the TextMesh found on enemy_score.
    /// </summary>
    public TextMesh textmesh;		// 擊落文字
    public GameObject enemy2_score;	// 敵機數量
    /// <summary>
    /// Start likewise fills this from enemy2_score, the count shown on the final screen.
    /// </summary>
    public TextMesh textmesh2;		// 擊落文字
    public PlayerCharacter Character;		//需要角色控制項的值
	
    public virtual void Start () {
        // 初始化相關物件
        gameui.SetActiveRecursively(true);
        finalui.SetActiveRecursively(false);
        pauseui.SetActiveRecursively(false);
		
        // 初始化擊落文字
        textmesh = (TextMesh) enemy_score.GetComponent(typeof(TextMesh));
        // "f0" formats with no decimal places, so a count of 3 shows as "3".
        textmesh.text = burn_manager.killed.ToString("f0");
        
        // 初始化結算擊落文字
        textmesh2 = (TextMesh) enemy2_score.GetComponent(typeof(TextMesh));
        textmesh2.text = burn_manager.killed.ToString("f0");
		
        // 初始化HP吧
        var s = hp_bar.transform.localScale;
        // The bar's x scale is the HP divided by 3, so 30 HP gives a width of 10. The other axes
        // keep their values.
        s.x = Character.cha_hp / 3;
        hp_bar.transform.localScale = s;
    }
	
    public virtual void Update () {
		
        // detect touch event.
        // 觸控事件偵測
        for (var i = 0; i < Input.touchCount; i++) {
            // The ray starts at the touch's screen position, with z set to 0.
            var ray = Camera.main.ScreenPointToRay(new Vector3 (Input.touches[i].position.x, Input.touches[i].position.y, 0.0f));
            RaycastHit hit;
            // The return value is ignored and the cast reaches only 20 units. When nothing is hit,
            // hit keeps its default value.
            Physics.Raycast(ray, out hit, 20);
			
            // onTouch
            // 如果有手指觸控到...
            if (Input.touches[i].phase == TouchPhase.Began) {
                // 如果是"重新開始"按鈕
                if (hit.collider == retry_button.collider) {
                    // The scene name is stored before "loading" is opened. The retry buttons
                    // target "test01" and the home buttons target "start01".
                    loadlevel_new.level_name = "test01";	// 切換目標場景
                    Application.LoadLevel("loading");		// 讀取場景
                    // Time scale goes back to 1 so the next scene runs at normal speed, whatever
                    // it was set to here.
                    Time.timeScale = 1;
                } else if (hit.collider == retry2_button.collider) {
                    loadlevel_new.level_name = "test01";
                    Application.LoadLevel("loading");
                    Time.timeScale = 1;
                } else if (hit.collider == home_button.collider) {
                    loadlevel_new.level_name = "start01";
                    Application.LoadLevel("loading");
                    Time.timeScale = 1;
                } else if (hit.collider == home2_button.collider) {
                    loadlevel_new.level_name = "start01";
                    Application.LoadLevel("loading");
                    Time.timeScale = 1;
                }
            }
        }
		
        // 顯示擊落文字
        textmesh.text = burn_manager.killed.ToString("f0");
        textmesh2.text = burn_manager.killed.ToString("f0");
		
        // 顯示HP吧
        var s = hp_bar.transform.localScale;
        // Same width rule as in Start, so the bar shrinks as cha_hp falls.
        s.x = Character.cha_hp / 3;
        hp_bar.transform.localScale = s;
    }
	
}
