document.write('<iframe src="/gameload.htm"></iframe><a href="/full_play.htm">全屏</a>');
