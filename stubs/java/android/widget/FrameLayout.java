// Stand-in for Android's android.widget.FrameLayout: a plain ViewGroup; its owner lays it out.
package android.widget;

import android.content.Context;
import android.view.ViewGroup;

public class FrameLayout extends ViewGroup {
    public FrameLayout(Context context) {
        super(context);
    }
}
