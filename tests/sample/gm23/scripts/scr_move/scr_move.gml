#macro SPEED 4
#macro Debug:SPEED 8
globalvar g_score;
enum Dir { left, right = 2 }
/// @param dx
function scr_move(dx, dy) {
    if (live_call(dx, dy)) return live_result;
    var msg = $"moved {dx} by {dy}";
    x += argument0 * SPEED;
}
function scr_log() {
    show_debug_message(argument[0]);
}
