function live_call() {
}
